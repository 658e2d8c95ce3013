/*
 * Defines two read-only result rows for job expense and time entry summaries, each a sealed RIA
 * Services client Entity. The first is keyed by company and the second by activity. Every property
 * setter runs the same steps in the same order: compare with the current value, validate through
 * the base Entity, store the value, then raise a change notification. Custom attributes on each
 * property choose the grid header resource key, column position, visibility and number formatting.
 * All columns are marked non-editable and read-only, so rows only show values filled in when query
 * results are loaded.
 */
namespace WorkBook.Server.Services.JobBook.JobExpenditure
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Holds one row of per-company sums for a job: registered hours and their percentage, cost and
    /// sale totals with percentages, and the currency code; the whole grid starts hidden because
    /// GridDefaultVisibility is false.
    /// </summary>
    [WorkBook.Server.CustomAttributes.GridDefaultVisibility(false)]
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobExpenditure")]
    public sealed class GetJobExpenseTimeEntry09CompanySumResult : Entity
    {

        /// <summary>
        /// Backing field for the entity key, which GetIdentity also returns; rows with the same
        /// value count as the same entity.
        /// </summary>
        private int _compId;

        private string _compInitial;

        private string _compName;

        /// <summary>
        /// Nullable, so a missing percentage (null) stays distinct from a real zero, both in the
        /// setter comparison and in what the grid shows.
        /// </summary>
        private System.Nullable<decimal> _costPrc;

        private System.Nullable<decimal> _costTotal;

        private string _currencyCode;

        /// <summary>
        /// Unlike the activity row below, the job id here is a plain int, so an unset value reads
        /// as 0 rather than null.
        /// </summary>
        private int _jobId;

        private System.Nullable<decimal> _regHrs;

        private System.Nullable<decimal> _regHrsPrc;

        private System.Nullable<decimal> _salePrc;

        private System.Nullable<decimal> _saleTotal;
        
        /// <summary>
        /// Takes no arguments and sets nothing, so every value field starts at 0 or null until a
        /// loader assigns it through the setters below.
        /// </summary>
        public GetJobExpenseTimeEntry09CompanySumResult()
        {
        }
        
        /// <summary>
        /// Key plus RoundtripOriginal make CompId the identity that the domain context tracks and
        /// sends back with its original value; Editable(false, AllowInitialValue=true) lets the key
        /// be assigned when the entity is first populated but blocks later edits.
        /// </summary>
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_COMPID")]
        [Key()]
        [DataMemberAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(9)]
        [ReadOnlyAttribute(true)]
        [RoundtripOriginalAttribute()]
        [WorkBook.Server.CustomAttributes.ColumnVisible(false)]
        public int CompId
        {
            get
            {
                return this._compId;
            }
            set
            {
                // Checking equality first means setting the same value again does nothing: no
                // validation and no notification. For example, assigning 5 when the field already
                // holds 5 returns at once.
                if ((this._compId != value))
                {
                    // Validation runs before the field is written, so if it throws, the old value
                    // stays and no change event fires.
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaisePropertyChanged("CompId");
                }
            }
        }
        
        /// <summary>
        /// Hidden column placed second (index 1); it is bound and serialized but not shown by
        /// default.
        /// </summary>
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_COMPINITIAL")]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(1)]
        [WorkBook.Server.CustomAttributes.ColumnVisible(false)]
        [DataMemberAttribute()]
        [EditableAttribute(false)]
        [ReadOnlyAttribute(true)]
        public string CompInitial
        {
            get
            {
                return this._compInitial;
            }
            set
            {
                if ((this._compInitial != value))
                {
                    this.ValidateProperty("CompInitial", value);
                    this._compInitial = value;
                    this.RaisePropertyChanged("CompInitial");
                }
            }
        }
        
        /// <summary>
        /// Display index 0 makes the company name the leftmost visible column. The visible order in
        /// this row is CompName, RegHrs, RegHrsPrc, CurrencyCode, CostTotal, SaleTotal, SalePrc,
        /// CostPrc.
        /// </summary>
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_COMPANY")]
        [DataMemberAttribute()]
        [EditableAttribute(false)]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(0)]
        [ReadOnlyAttribute(true)]
        public string CompName
        {
            get
            {
                return this._compName;
            }
            set
            {
                if ((this._compName != value))
                {
                    this.ValidateProperty("CompName", value);
                    this._compName = value;
                    this.RaisePropertyChanged("CompName");
                }
            }
        }
        
        /// <summary>
        /// Formatted as a percentage and given the same Tag string as CostTotal, so both cost
        /// columns carry one shared tag for whatever logic reads it.
        /// </summary>
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_COSTPERCENTAGE")]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(8)]
        [DataMemberAttribute()]
        [EditableAttribute(false)]
        [WorkBook.Server.CustomAttributes.PercentageColumn(Tag="SysVar118")]
        [ReadOnlyAttribute(true)]
        public System.Nullable<decimal> CostPrc
        {
            get
            {
                return this._costPrc;
            }
            set
            {
                // The lifted != on nullable decimals counts null and 0 as different, so a change
                // from null to 0 validates and notifies; null to null does not.
                if ((this._costPrc != value))
                {
                    this.ValidateProperty("CostPrc", value);
                    this._costPrc = value;
                    this.RaisePropertyChanged("CostPrc");
                }
            }
        }
        
        /// <summary>
        /// Cost total is formatted as a decimal column and shares its Tag with CostPrc.
        /// </summary>
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_COSTTOTAL")]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(5)]
        [DataMemberAttribute()]
        [EditableAttribute(false)]
        [WorkBook.Server.CustomAttributes.DecimalColumn(Tag="SysVar118")]
        [ReadOnlyAttribute(true)]
        public System.Nullable<decimal> CostTotal
        {
            get
            {
                return this._costTotal;
            }
            set
            {
                if ((this._costTotal != value))
                {
                    this.ValidateProperty("CostTotal", value);
                    this._costTotal = value;
                    this.RaisePropertyChanged("CostTotal");
                }
            }
        }
        
        /// <summary>
        /// Styled with the CurrencyHeader header style rather than a ColumnHeader resource key, so
        /// its heading comes from that style.
        /// </summary>
        [WorkBook.Server.CustomAttributes.ColumnHeaderStyle("CurrencyHeader")]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(4)]
        [DataMemberAttribute()]
        [EditableAttribute(false)]
        [ReadOnlyAttribute(true)]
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
                    this.ValidateProperty("CurrencyCode", value);
                    this._currencyCode = value;
                    this.RaisePropertyChanged("CurrencyCode");
                }
            }
        }
        
        /// <summary>
        /// Hidden job id column. It is not part of the key, so two rows with the same CompId but
        /// different JobId values resolve to one identity.
        /// </summary>
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_JOBID")]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(8)]
        [WorkBook.Server.CustomAttributes.ColumnVisible(false)]
        [DataMemberAttribute()]
        [EditableAttribute(false)]
        [ReadOnlyAttribute(true)]
        public int JobId
        {
            get
            {
                return this._jobId;
            }
            set
            {
                if ((this._jobId != value))
                {
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaisePropertyChanged("JobId");
                }
            }
        }
        
        /// <summary>
        /// Decimal column with no Tag, unlike the cost and sale amounts, which carry one.
        /// </summary>
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_REGHOURS")]
        [DataMemberAttribute()]
        [EditableAttribute(false)]
        [WorkBook.Server.CustomAttributes.DecimalColumn()]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(2)]
        [ReadOnlyAttribute(true)]
        public System.Nullable<decimal> RegHrs
        {
            get
            {
                return this._regHrs;
            }
            set
            {
                if ((this._regHrs != value))
                {
                    this.ValidateProperty("RegHrs", value);
                    this._regHrs = value;
                    this.RaisePropertyChanged("RegHrs");
                }
            }
        }
        
        /// <summary>
        /// Percentage column with no Tag, placed right after the hours it relates to (index 3 after
        /// RegHrs at 2).
        /// </summary>
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_REGHOURSPERCENTAGE")]
        [DataMemberAttribute()]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(3)]
        [EditableAttribute(false)]
        [WorkBook.Server.CustomAttributes.PercentageColumn()]
        [ReadOnlyAttribute(true)]
        public System.Nullable<decimal> RegHrsPrc
        {
            get
            {
                return this._regHrsPrc;
            }
            set
            {
                if ((this._regHrsPrc != value))
                {
                    this.ValidateProperty("RegHrsPrc", value);
                    this._regHrsPrc = value;
                    this.RaisePropertyChanged("RegHrsPrc");
                }
            }
        }
        
        /// <summary>
        /// Percentage column sharing its Tag with SaleTotal, the same pairing CostPrc has with
        /// CostTotal.
        /// </summary>
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_SALEPERCENTAGE")]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(7)]
        [DataMemberAttribute()]
        [EditableAttribute(false)]
        [WorkBook.Server.CustomAttributes.PercentageColumn(Tag="SysVar119")]
        [ReadOnlyAttribute(true)]
        public System.Nullable<decimal> SalePrc
        {
            get
            {
                return this._salePrc;
            }
            set
            {
                if ((this._salePrc != value))
                {
                    this.ValidateProperty("SalePrc", value);
                    this._salePrc = value;
                    this.RaisePropertyChanged("SalePrc");
                }
            }
        }
        
        /// <summary>
        /// Sale total decimal column at index 6, between CostTotal (5) and SalePrc (7).
        /// </summary>
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_SALETOTAL")]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(6)]
        [DataMemberAttribute()]
        [EditableAttribute(false)]
        [WorkBook.Server.CustomAttributes.DecimalColumn(Tag="SysVar119")]
        [ReadOnlyAttribute(true)]
        public System.Nullable<decimal> SaleTotal
        {
            get
            {
                return this._saleTotal;
            }
            set
            {
                if ((this._saleTotal != value))
                {
                    this.ValidateProperty("SaleTotal", value);
                    this._saleTotal = value;
                    this.RaisePropertyChanged("SaleTotal");
                }
            }
        }

        /// <summary>
        /// Returns the boxed company id, so identity matches the single [Key] property; if the key
        /// property changes, this return has to change with it or tracking and the key will
        /// disagree.
        /// </summary>
        public override object GetIdentity()
        {
            return this._compId;
        }
    }

    /// <summary>
    /// Holds one per-activity row comparing priced hours and sales with registered time hours and
    /// sales, plus difference columns; like the company row, the grid starts hidden.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobExpenditure")]
    [WorkBook.Server.CustomAttributes.GridDefaultVisibility(false)]
    public sealed class GetJobExpenseTimeEntry11PriceAndExpenseOnActivitySumResult : Entity
    {

        /// <summary>
        /// Activity text shown as the first column; it is not part of the identity.
        /// </summary>
        private string _actTxt;

        /// <summary>
        /// Backing field for the activity key, returned by GetIdentity.
        /// </summary>
        private int _aid;

        private string _currencyCode;

        /// <summary>
        /// The three difference values are nullable decimals loaded as given; this class computes
        /// none of them from the price or time fields.
        /// </summary>
        private System.Nullable<decimal> _diffHrs;

        private System.Nullable<decimal> _diffSale;

        private System.Nullable<decimal> _diffUnitSale;

        /// <summary>
        /// Nullable here, so an absent job id stays null instead of becoming 0 as it does in the
        /// company row.
        /// </summary>
        private System.Nullable<int> _jobId;

        private System.Nullable<decimal> _priceHrs;

        private System.Nullable<decimal> _priceSale;

        private System.Nullable<decimal> _priceUnitSale;

        private System.Nullable<decimal> _timeRegHrs;

        private System.Nullable<decimal> _timeRegSale;

        private System.Nullable<decimal> _timeRegUnitSale;
        
        /// <summary>
        /// Empty constructor; all fields begin as null or 0 and are filled through the validating
        /// setters.
        /// </summary>
        public GetJobExpenseTimeEntry11PriceAndExpenseOnActivitySumResult()
        {
        }
        
        /// <summary>
        /// Display index 0 places the activity text leftmost.
        /// </summary>
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_ACTIVITY")]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(0)]
        [DataMemberAttribute()]
        [EditableAttribute(false)]
        [ReadOnlyAttribute(true)]
        public string ActTxt
        {
            get
            {
                return this._actTxt;
            }
            set
            {
                if ((this._actTxt != value))
                {
                    this.ValidateProperty("ActTxt", value);
                    this._actTxt = value;
                    this.RaisePropertyChanged("ActTxt");
                }
            }
        }
        
        /// <summary>
        /// Key, RoundtripOriginal and Editable(false, AllowInitialValue=true) make Aid the tracked
        /// identity, assignable only at first load; it is hidden and placed last (index 12).
        /// </summary>
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_ACTIVITYNO")]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(12)]
        [Key()]
        [DataMemberAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [ReadOnlyAttribute(true)]
        [RoundtripOriginalAttribute()]
        [WorkBook.Server.CustomAttributes.ColumnVisible(false)]
        public int Aid
        {
            get
            {
                return this._aid;
            }
            set
            {
                // Same order as every setter: skip if unchanged, validate, store, notify; a failed
                // validation leaves the field untouched.
                if ((this._aid != value))
                {
                    this.ValidateProperty("Aid", value);
                    this._aid = value;
                    this.RaisePropertyChanged("Aid");
                }
            }
        }
        
        /// <summary>
        /// Currency column at index 5 sits between the time-registered hours (4) and
        /// time-registered unit sale (6), using the CurrencyHeader style.
        /// </summary>
        [WorkBook.Server.CustomAttributes.ColumnHeaderStyle("CurrencyHeader")]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(5)]
        [DataMemberAttribute()]
        [EditableAttribute(false)]
        [ReadOnlyAttribute(true)]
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
                    this.ValidateProperty("CurrencyCode", value);
                    this._currencyCode = value;
                    this.RaisePropertyChanged("CurrencyCode");
                }
            }
        }

        /// <summary>
        /// The difference columns take indexes 8 to 10 in the order hours, unit sale, total,
        /// matching the price and time groups before them.
        /// </summary>
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_DIFFHOURS")]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(8)]
        [DataMemberAttribute()]
        [EditableAttribute(false)]
        [WorkBook.Server.CustomAttributes.DecimalColumn()]
        [ReadOnlyAttribute(true)]
        public System.Nullable<decimal> DiffHrs
        {
            get
            {
                return this._diffHrs;
            }
            set
            {
                if ((this._diffHrs != value))
                {
                    this.ValidateProperty("DiffHrs", value);
                    this._diffHrs = value;
                    this.RaisePropertyChanged("DiffHrs");
                }
            }
        }
        
        /// <summary>
        /// Difference total at index 10, the last visible column.
        /// </summary>
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_DIFFTOTAL")]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(10)]
        [DataMemberAttribute()]
        [EditableAttribute(false)]
        [WorkBook.Server.CustomAttributes.DecimalColumn()]
        [ReadOnlyAttribute(true)]
        public System.Nullable<decimal> DiffSale
        {
            get
            {
                return this._diffSale;
            }
            set
            {
                if ((this._diffSale != value))
                {
                    this.ValidateProperty("DiffSale", value);
                    this._diffSale = value;
                    this.RaisePropertyChanged("DiffSale");
                }
            }
        }
        
        /// <summary>
        /// Difference in unit sales price at index 9, between DiffHrs and DiffSale.
        /// </summary>
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_DIFFSALESPRICE")]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(9)]
        [DataMemberAttribute()]
        [EditableAttribute(false)]
        [WorkBook.Server.CustomAttributes.DecimalColumn()]
        [ReadOnlyAttribute(true)]
        public System.Nullable<decimal> DiffUnitSale
        {
            get
            {
                return this._diffUnitSale;
            }
            set
            {
                if ((this._diffUnitSale != value))
                {
                    this.ValidateProperty("DiffUnitSale", value);
                    this._diffUnitSale = value;
                    this.RaisePropertyChanged("DiffUnitSale");
                }
            }
        }
        
        /// <summary>
        /// Hidden job id at index 11. Because it is nullable, the column can hold null for rows
        /// that lack a job.
        /// </summary>
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_JOBID")]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(11)]
        [WorkBook.Server.CustomAttributes.ColumnVisible(false)]
        [DataMemberAttribute()]
        [EditableAttribute(false)]
        [ReadOnlyAttribute(true)]
        public System.Nullable<int> JobId
        {
            get
            {
                return this._jobId;
            }
            set
            {
                // The lifted comparison on int? treats null and 0 as different, so moving from
                // null to 0 still validates and notifies.
                if ((this._jobId != value))
                {
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaisePropertyChanged("JobId");
                }
            }
        }
        
        /// <summary>
        /// Start of the price group. The visible order is ActTxt (0), PriceHrs (1), PriceUnitSale
        /// (2), PriceSale (3), TimeRegHrs (4), CurrencyCode (5), TimeRegUnitSale (6), TimeRegSale
        /// (7), DiffHrs (8), DiffUnitSale (9), DiffSale (10).
        /// </summary>
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_PRICEHOURS")]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(1)]
        [DataMemberAttribute()]
        [EditableAttribute(false)]
        [WorkBook.Server.CustomAttributes.DecimalColumn()]
        [ReadOnlyAttribute(true)]
        public System.Nullable<decimal> PriceHrs
        {
            get
            {
                return this._priceHrs;
            }
            set
            {
                if ((this._priceHrs != value))
                {
                    this.ValidateProperty("PriceHrs", value);
                    this._priceHrs = value;
                    this.RaisePropertyChanged("PriceHrs");
                }
            }
        }
        
        /// <summary>
        /// Price sale total at index 3; note it comes after PriceUnitSale (2) even though it is
        /// declared before it.
        /// </summary>
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_PRICESALE")]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(3)]
        [DataMemberAttribute()]
        [EditableAttribute(false)]
        [WorkBook.Server.CustomAttributes.DecimalColumn()]
        [ReadOnlyAttribute(true)]
        public System.Nullable<decimal> PriceSale
        {
            get
            {
                return this._priceSale;
            }
            set
            {
                if ((this._priceSale != value))
                {
                    this.ValidateProperty("PriceSale", value);
                    this._priceSale = value;
                    this.RaisePropertyChanged("PriceSale");
                }
            }
        }
        
        /// <summary>
        /// Unit sales price of the price group, shown between priced hours and priced sale total.
        /// </summary>
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_PRICEUNITSALE")]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(2)]
        [DataMemberAttribute()]
        [EditableAttribute(false)]
        [WorkBook.Server.CustomAttributes.DecimalColumn()]
        [ReadOnlyAttribute(true)]
        public System.Nullable<decimal> PriceUnitSale
        {
            get
            {
                return this._priceUnitSale;
            }
            set
            {
                if ((this._priceUnitSale != value))
                {
                    this.ValidateProperty("PriceUnitSale", value);
                    this._priceUnitSale = value;
                    this.RaisePropertyChanged("PriceUnitSale");
                }
            }
        }
        
        /// <summary>
        /// First column of the time-registration group, headed with the generic hours resource key.
        /// </summary>
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_HOURS")]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(4)]
        [DataMemberAttribute()]
        [EditableAttribute(false)]
        [WorkBook.Server.CustomAttributes.DecimalColumn()]
        [ReadOnlyAttribute(true)]
        public System.Nullable<decimal> TimeRegHrs
        {
            get
            {
                return this._timeRegHrs;
            }
            set
            {
                if ((this._timeRegHrs != value))
                {
                    this.ValidateProperty("TimeRegHrs", value);
                    this._timeRegHrs = value;
                    this.RaisePropertyChanged("TimeRegHrs");
                }
            }
        }
        
        /// <summary>
        /// Time-registered sale total at index 7, headed with the generic total resource key.
        /// </summary>
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_TOTAL")]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(7)]
        [DataMemberAttribute()]
        [EditableAttribute(false)]
        [WorkBook.Server.CustomAttributes.DecimalColumn()]
        [ReadOnlyAttribute(true)]
        public System.Nullable<decimal> TimeRegSale
        {
            get
            {
                return this._timeRegSale;
            }
            set
            {
                if ((this._timeRegSale != value))
                {
                    this.ValidateProperty("TimeRegSale", value);
                    this._timeRegSale = value;
                    this.RaisePropertyChanged("TimeRegSale");
                }
            }
        }
        
        /// <summary>
        /// Time-registered unit sales price at index 6, just after the currency column.
        /// </summary>
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_SALESPRICE")]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(6)]
        [DataMemberAttribute()]
        [EditableAttribute(false)]
        [WorkBook.Server.CustomAttributes.DecimalColumn()]
        [ReadOnlyAttribute(true)]
        public System.Nullable<decimal> TimeRegUnitSale
        {
            get
            {
                return this._timeRegUnitSale;
            }
            set
            {
                if ((this._timeRegUnitSale != value))
                {
                    this.ValidateProperty("TimeRegUnitSale", value);
                    this._timeRegUnitSale = value;
                    this.RaisePropertyChanged("TimeRegUnitSale");
                }
            }
        }

        /// <summary>
        /// Returns the boxed activity id, so two rows with the same Aid but different JobId values
        /// resolve to one entity identity.
        /// </summary>
        public override object GetIdentity()
        {
            return this._aid;
        }
    }
}
