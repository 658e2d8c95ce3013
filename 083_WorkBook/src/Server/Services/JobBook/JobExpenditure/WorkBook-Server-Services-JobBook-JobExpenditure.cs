namespace WorkBook.Server.Services.JobBook.JobExpenditure {
    /// <summary>
    /// The 'JobExpTotalSum' entity class.
    /// </summary>
    /// <remarks>
    /// **NOTE:** This class is generated from the Data Model. Please do *not* modify.
    /// </remarks>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobExpenditure")]
    public sealed class JobExpTotalSum : global::System.ServiceModel.DomainServices.Client.Entity {
 
        /// <summary>
        /// All totals are nullable decimals. Null means the server gave no value, which is kept
        /// distinct from a zero total.
        /// </summary>
        private decimal? _consCost;
        
        private decimal? _consDiff;
        
        private decimal? _consDiffSum;
        
        private decimal? _consSale;
 
        private decimal? _invDraft;
        
        private decimal? _invReal;
 
        private decimal? _invTotal;
        
        private int _jobID;
        
        private decimal? _matCost;
        
        private decimal? _matSale;
 
        private decimal? _planSale;
        
        private decimal? _price;
        
        private decimal? _priceConsDiff;
        
        private decimal? _reguConsDiff;
        
        private decimal? _reqCost;
        
        private decimal? _reqSale;
        
        private decimal? _timeSale;
        
        private decimal? _vendCost;
        
        private decimal? _vendSale;
        
        private decimal? _writeOff;
        
        public JobExpTotalSum()
        {
        }

        /// <summary>
        /// Gets or sets the 'ConsCost' property value.
        /// </summary>
        /// <remarks>
        /// **NOTE:** This property is mapped to the 'ConsCost' member in the Data Model.
        /// </remarks>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public decimal? ConsCost {
            get {
                return this._consCost;
            }
            set {
                decimal? oldValue = this._consCost;
                decimal? newValue = value;
                // Null and zero are told apart here. GetValueOrDefault alone would treat null and
                // 0 as equal, so the HasValue test is needed too. Without it a change from null to
                // 0 would raise no events and would not be tracked.
                if (((oldValue.GetValueOrDefault() != newValue.GetValueOrDefault()) 
                            || (oldValue.HasValue != newValue.HasValue))) {
                    // The order matters. RaiseDataMemberChanging comes before the field is
                    // written, so the entity can capture the old value for the original copy kept
                    // by RoundtripOriginal. Validation runs next, and only then is the field
                    // assigned.
                    this.RaiseDataMemberChanging("ConsCost");
                    // ValidateProperty runs before the field is written. If validation throws, the
                    // stored value stays unchanged, though the changing notice has already been
                    // raised.
                    this.ValidateProperty("ConsCost", newValue);
                    this._consCost = newValue;
                    this.RaiseDataMemberChanged("ConsCost");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ConsDiff' property value.
        /// </summary>
        /// <remarks>
        /// **NOTE:** This property is mapped to the 'ConsDiff' member in the Data Model.
        /// </remarks>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public decimal? ConsDiff {
            get {
                return this._consDiff;
            }
            set {
                decimal? oldValue = this._consDiff;
                decimal? newValue = value;
                if (((oldValue.GetValueOrDefault() != newValue.GetValueOrDefault()) 
                            || (oldValue.HasValue != newValue.HasValue))) {
                    this.RaiseDataMemberChanging("ConsDiff");
                    this.ValidateProperty("ConsDiff", newValue);
                    this._consDiff = newValue;
                    this.RaiseDataMemberChanged("ConsDiff");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ConsDiffSum' property value.
        /// </summary>
        /// <remarks>
        /// **NOTE:** This property is mapped to the 'ConsDiffSum' member in the Data Model.
        /// </remarks>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public decimal? ConsDiffSum {
            get {
                return this._consDiffSum;
            }
            set {
                decimal? oldValue = this._consDiffSum;
                decimal? newValue = value;
                if (((oldValue.GetValueOrDefault() != newValue.GetValueOrDefault()) 
                            || (oldValue.HasValue != newValue.HasValue))) {
                    this.RaiseDataMemberChanging("ConsDiffSum");
                    this.ValidateProperty("ConsDiffSum", newValue);
                    this._consDiffSum = newValue;
                    this.RaiseDataMemberChanged("ConsDiffSum");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ConsSale' property value.
        /// </summary>
        /// <remarks>
        /// **NOTE:** This property is mapped to the 'ConsSale' member in the Data Model.
        /// </remarks>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public decimal? ConsSale {
            get {
                return this._consSale;
            }
            set {
                decimal? oldValue = this._consSale;
                decimal? newValue = value;
                if (((oldValue.GetValueOrDefault() != newValue.GetValueOrDefault()) 
                            || (oldValue.HasValue != newValue.HasValue))) {
                    this.RaiseDataMemberChanging("ConsSale");
                    this.ValidateProperty("ConsSale", newValue);
                    this._consSale = newValue;
                    this.RaiseDataMemberChanged("ConsSale");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'InvDraft' property value.
        /// </summary>
        /// <remarks>
        /// **NOTE:** This property is mapped to the 'InvDraft' member in the Data Model.
        /// </remarks>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public decimal? InvDraft {
            get {
                return this._invDraft;
            }
            set {
                decimal? oldValue = this._invDraft;
                decimal? newValue = value;
                if (((oldValue.GetValueOrDefault() != newValue.GetValueOrDefault()) 
                            || (oldValue.HasValue != newValue.HasValue))) {
                    this.RaiseDataMemberChanging("InvDraft");
                    this.ValidateProperty("InvDraft", newValue);
                    this._invDraft = newValue;
                    this.RaiseDataMemberChanged("InvDraft");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'InvReal' property value.
        /// </summary>
        /// <remarks>
        /// **NOTE:** This property is mapped to the 'InvReal' member in the Data Model.
        /// </remarks>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public decimal? InvReal {
            get {
                return this._invReal;
            }
            set {
                decimal? oldValue = this._invReal;
                decimal? newValue = value;
                if (((oldValue.GetValueOrDefault() != newValue.GetValueOrDefault()) 
                            || (oldValue.HasValue != newValue.HasValue))) {
                    this.RaiseDataMemberChanging("InvReal");
                    this.ValidateProperty("InvReal", newValue);
                    this._invReal = newValue;
                    this.RaiseDataMemberChanged("InvReal");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'InvTotal' property value.
        /// </summary>
        /// <remarks>
        /// **NOTE:** This property is mapped to the 'InvTotal' member in the Data Model.
        /// </remarks>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public decimal? InvTotal {
            get {
                return this._invTotal;
            }
            set {
                decimal? oldValue = this._invTotal;
                decimal? newValue = value;
                if (((oldValue.GetValueOrDefault() != newValue.GetValueOrDefault()) 
                            || (oldValue.HasValue != newValue.HasValue))) {
                    this.RaiseDataMemberChanging("InvTotal");
                    this.ValidateProperty("InvTotal", newValue);
                    this._invTotal = newValue;
                    this.RaiseDataMemberChanged("InvTotal");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'JobID' property value.
        /// </summary>
        /// <remarks>
        /// **NOTE:** This property is mapped to the 'JobID' member in the Data Model.
        /// </remarks>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int JobID {
            get {
                return this._jobID;
            }
            set {
                // The key setter raises no DataMemberChanging or DataMemberChanged, only
                // RaisePropertyChanged. Setting the key is therefore not recorded as a tracked
                // member edit. Editable(false, AllowInitialValue=true) permits only the first
                // assignment.
                if ((this._jobID != value)) {
                    this.ValidateProperty("JobID", value);
                    this._jobID = value;
                    this.RaisePropertyChanged("JobID");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'MatCost' property value.
        /// </summary>
        /// <remarks>
        /// **NOTE:** This property is mapped to the 'MatCost' member in the Data Model.
        /// </remarks>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public decimal? MatCost {
            get {
                return this._matCost;
            }
            set {
                decimal? oldValue = this._matCost;
                decimal? newValue = value;
                if (((oldValue.GetValueOrDefault() != newValue.GetValueOrDefault()) 
                            || (oldValue.HasValue != newValue.HasValue))) {
                    this.RaiseDataMemberChanging("MatCost");
                    this.ValidateProperty("MatCost", newValue);
                    this._matCost = newValue;
                    this.RaiseDataMemberChanged("MatCost");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'MatSale' property value.
        /// </summary>
        /// <remarks>
        /// **NOTE:** This property is mapped to the 'MatSale' member in the Data Model.
        /// </remarks>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public decimal? MatSale {
            get {
                return this._matSale;
            }
            set {
                decimal? oldValue = this._matSale;
                decimal? newValue = value;
                if (((oldValue.GetValueOrDefault() != newValue.GetValueOrDefault()) 
                            || (oldValue.HasValue != newValue.HasValue))) {
                    this.RaiseDataMemberChanging("MatSale");
                    this.ValidateProperty("MatSale", newValue);
                    this._matSale = newValue;
                    this.RaiseDataMemberChanged("MatSale");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'PlanSale' property value.
        /// </summary>
        /// <remarks>
        /// **NOTE:** This property is mapped to the 'PlanSale' member in the Data Model.
        /// </remarks>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public decimal? PlanSale {
            get {
                return this._planSale;
            }
            set {
                decimal? oldValue = this._planSale;
                decimal? newValue = value;
                if (((oldValue.GetValueOrDefault() != newValue.GetValueOrDefault()) 
                            || (oldValue.HasValue != newValue.HasValue))) {
                    this.RaiseDataMemberChanging("PlanSale");
                    this.ValidateProperty("PlanSale", newValue);
                    this._planSale = newValue;
                    this.RaiseDataMemberChanged("PlanSale");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'Price' property value.
        /// </summary>
        /// <remarks>
        /// **NOTE:** This property is mapped to the 'Price' member in the Data Model.
        /// </remarks>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public decimal? Price {
            get {
                return this._price;
            }
            set {
                decimal? oldValue = this._price;
                decimal? newValue = value;
                if (((oldValue.GetValueOrDefault() != newValue.GetValueOrDefault()) 
                            || (oldValue.HasValue != newValue.HasValue))) {
                    this.RaiseDataMemberChanging("Price");
                    this.ValidateProperty("Price", newValue);
                    this._price = newValue;
                    this.RaiseDataMemberChanged("Price");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'PriceConsDiff' property value.
        /// </summary>
        /// <remarks>
        /// **NOTE:** This property is mapped to the 'PriceConsDiff' member in the Data Model.
        /// </remarks>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public decimal? PriceConsDiff {
            get {
                return this._priceConsDiff;
            }
            set {
                decimal? oldValue = this._priceConsDiff;
                decimal? newValue = value;
                if (((oldValue.GetValueOrDefault() != newValue.GetValueOrDefault()) 
                            || (oldValue.HasValue != newValue.HasValue))) {
                    this.RaiseDataMemberChanging("PriceConsDiff");
                    this.ValidateProperty("PriceConsDiff", newValue);
                    this._priceConsDiff = newValue;
                    this.RaiseDataMemberChanged("PriceConsDiff");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ReguConsDiff' property value.
        /// </summary>
        /// <remarks>
        /// **NOTE:** This property is mapped to the 'ReguConsDiff' member in the Data Model.
        /// </remarks>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public decimal? ReguConsDiff {
            get {
                return this._reguConsDiff;
            }
            set {
                decimal? oldValue = this._reguConsDiff;
                decimal? newValue = value;
                if (((oldValue.GetValueOrDefault() != newValue.GetValueOrDefault()) 
                            || (oldValue.HasValue != newValue.HasValue))) {
                    this.RaiseDataMemberChanging("ReguConsDiff");
                    this.ValidateProperty("ReguConsDiff", newValue);
                    this._reguConsDiff = newValue;
                    this.RaiseDataMemberChanged("ReguConsDiff");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ReqCost' property value.
        /// </summary>
        /// <remarks>
        /// **NOTE:** This property is mapped to the 'ReqCost' member in the Data Model.
        /// </remarks>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public decimal? ReqCost {
            get {
                return this._reqCost;
            }
            set {
                decimal? oldValue = this._reqCost;
                decimal? newValue = value;
                if (((oldValue.GetValueOrDefault() != newValue.GetValueOrDefault()) 
                            || (oldValue.HasValue != newValue.HasValue))) {
                    this.RaiseDataMemberChanging("ReqCost");
                    this.ValidateProperty("ReqCost", newValue);
                    this._reqCost = newValue;
                    this.RaiseDataMemberChanged("ReqCost");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ReqSale' property value.
        /// </summary>
        /// <remarks>
        /// **NOTE:** This property is mapped to the 'ReqSale' member in the Data Model.
        /// </remarks>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public decimal? ReqSale {
            get {
                return this._reqSale;
            }
            set {
                decimal? oldValue = this._reqSale;
                decimal? newValue = value;
                if (((oldValue.GetValueOrDefault() != newValue.GetValueOrDefault()) 
                            || (oldValue.HasValue != newValue.HasValue))) {
                    this.RaiseDataMemberChanging("ReqSale");
                    this.ValidateProperty("ReqSale", newValue);
                    this._reqSale = newValue;
                    this.RaiseDataMemberChanged("ReqSale");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'TimeSale' property value.
        /// </summary>
        /// <remarks>
        /// **NOTE:** This property is mapped to the 'TimeSale' member in the Data Model.
        /// </remarks>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public decimal? TimeSale {
            get {
                return this._timeSale;
            }
            set {
                decimal? oldValue = this._timeSale;
                decimal? newValue = value;
                if (((oldValue.GetValueOrDefault() != newValue.GetValueOrDefault()) 
                            || (oldValue.HasValue != newValue.HasValue))) {
                    this.RaiseDataMemberChanging("TimeSale");
                    this.ValidateProperty("TimeSale", newValue);
                    this._timeSale = newValue;
                    this.RaiseDataMemberChanged("TimeSale");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'VendCost' property value.
        /// </summary>
        /// <remarks>
        /// **NOTE:** This property is mapped to the 'VendCost' member in the Data Model.
        /// </remarks>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public decimal? VendCost {
            get {
                return this._vendCost;
            }
            set {
                decimal? oldValue = this._vendCost;
                decimal? newValue = value;
                if (((oldValue.GetValueOrDefault() != newValue.GetValueOrDefault()) 
                            || (oldValue.HasValue != newValue.HasValue))) {
                    this.RaiseDataMemberChanging("VendCost");
                    this.ValidateProperty("VendCost", newValue);
                    this._vendCost = newValue;
                    this.RaiseDataMemberChanged("VendCost");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'VendSale' property value.
        /// </summary>
        /// <remarks>
        /// **NOTE:** This property is mapped to the 'VendSale' member in the Data Model.
        /// </remarks>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public decimal? VendSale {
            get {
                return this._vendSale;
            }
            set {
                decimal? oldValue = this._vendSale;
                decimal? newValue = value;
                if (((oldValue.GetValueOrDefault() != newValue.GetValueOrDefault()) 
                            || (oldValue.HasValue != newValue.HasValue))) {
                    this.RaiseDataMemberChanging("VendSale");
                    this.ValidateProperty("VendSale", newValue);
                    this._vendSale = newValue;
                    this.RaiseDataMemberChanged("VendSale");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'WriteOff' property value.
        /// </summary>
        /// <remarks>
        /// **NOTE:** This property is mapped to the 'WriteOff' member in the Data Model.
        /// </remarks>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public decimal? WriteOff {
            get {
                return this._writeOff;
            }
            set {
                decimal? oldValue = this._writeOff;
                decimal? newValue = value;
                if (((oldValue.GetValueOrDefault() != newValue.GetValueOrDefault()) 
                            || (oldValue.HasValue != newValue.HasValue))) {
                    this.RaiseDataMemberChanging("WriteOff");
                    this.ValidateProperty("WriteOff", newValue);
                    this._writeOff = newValue;
                    this.RaiseDataMemberChanged("WriteOff");
                }
            }
        }

        /// <summary>
        /// Computes a value from the key property values for this instance.
        /// </summary>
        /// <returns>An object instance representing the identity of this <see cref="JobExpTotalSum"/> instance. Can be null if the key property values are null or this instance is in an invalid state.</returns>
        /// <remarks>If any key property is null, this method will return null and the associated entity will be in an invalid state.</remarks>
        public override object GetIdentity() {
            // The identity is the JobID value boxed as an object. Two instances with the same
            // JobID count as the same entity within an entity set. An int key is never null, so
            // this never returns null, whatever the summary says.
            return this._jobID;
        }
    }

}
namespace WorkBook.Server.Services.JobBook.JobExpenditure {
    /// <summary>
    /// The 'PriceSumValue' entity class.
    /// </summary>
    /// <remarks>
    /// **NOTE:** This class is generated from the Data Model. Please do *not* modify.
    /// </remarks>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobExpenditure")]
    public sealed class PriceSumValue : global::System.ServiceModel.DomainServices.Client.Entity {
 
        /// <summary>
        /// These sums are non-nullable. A value the server omits arrives as 0, not null, unlike the
        /// totals in JobExpTotalSum.
        /// </summary>
        private decimal _amtSaleSum;
        
        private decimal _costPriceSum;
        
        private decimal _grossProfitSum;
 
        private int _id;
        
        /// <summary>
        /// The margin is held as a string, not a number. It is compared and validated as text, so
        /// 12.5 and 12.50 are different values.
        /// </summary>
        private string _profitMargin;
        
        public PriceSumValue()
        {
        }

        /// <summary>
        /// Gets or sets the 'AmtSaleSum' property value.
        /// </summary>
        /// <remarks>
        /// **NOTE:** This property is mapped to the 'AmtSaleSum' member in the Data Model.
        /// </remarks>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public decimal AmtSaleSum {
            get {
                return this._amtSaleSum;
            }
            set {
                // A plain inequality is enough here because the field is a non-nullable decimal.
                // Decimal equality ignores trailing zeros, so going from 1.0 to 1.00 counts as no
                // change and raises no events.
                if ((this._amtSaleSum != value)) {
                    this.RaiseDataMemberChanging("AmtSaleSum");
                    this.ValidateProperty("AmtSaleSum", value);
                    this._amtSaleSum = value;
                    this.RaiseDataMemberChanged("AmtSaleSum");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'CostPriceSum' property value.
        /// </summary>
        /// <remarks>
        /// **NOTE:** This property is mapped to the 'CostPriceSum' member in the Data Model.
        /// </remarks>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public decimal CostPriceSum {
            get {
                return this._costPriceSum;
            }
            set {
                if ((this._costPriceSum != value)) {
                    this.RaiseDataMemberChanging("CostPriceSum");
                    this.ValidateProperty("CostPriceSum", value);
                    this._costPriceSum = value;
                    this.RaiseDataMemberChanged("CostPriceSum");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'GrossProfitSum' property value.
        /// </summary>
        /// <remarks>
        /// **NOTE:** This property is mapped to the 'GrossProfitSum' member in the Data Model.
        /// </remarks>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public decimal GrossProfitSum {
            get {
                return this._grossProfitSum;
            }
            set {
                if ((this._grossProfitSum != value)) {
                    this.RaiseDataMemberChanging("GrossProfitSum");
                    this.ValidateProperty("GrossProfitSum", value);
                    this._grossProfitSum = value;
                    this.RaiseDataMemberChanged("GrossProfitSum");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ID' property value.
        /// </summary>
        /// <remarks>
        /// **NOTE:** This property is mapped to the 'ID' member in the Data Model.
        /// </remarks>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int ID {
            get {
                return this._id;
            }
            set {
                // The ID key follows the same rule as JobID. Only RaisePropertyChanged is raised,
                // and the value can be given only as an initial value because it is marked
                // Editable(false).
                if ((this._id != value)) {
                    this.ValidateProperty("ID", value);
                    this._id = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ProfitMargin' property value.
        /// </summary>
        /// <remarks>
        /// **NOTE:** This property is mapped to the 'ProfitMargin' member in the Data Model.
        /// </remarks>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string ProfitMargin {
            get {
                return this._profitMargin;
            }
            set {
                // String inequality compares by value. A change from null to an empty string
                // therefore counts as a change. Required validation on ProfitMargin runs in
                // ValidateProperty before the field is written.
                if ((this._profitMargin != value)) {
                    this.RaiseDataMemberChanging("ProfitMargin");
                    this.ValidateProperty("ProfitMargin", value);
                    this._profitMargin = value;
                    this.RaiseDataMemberChanged("ProfitMargin");
                }
            }
        }

        /// <summary>
        /// Computes a value from the key property values for this instance.
        /// </summary>
        /// <returns>An object instance representing the identity of this <see cref="PriceSumValue"/> instance. Can be null if the key property values are null or this instance is in an invalid state.</returns>
        /// <remarks>If any key property is null, this method will return null and the associated entity will be in an invalid state.</remarks>
        public override object GetIdentity() {
            // The identity is the boxed ID. An entity set holds at most one PriceSumValue for each
            // ID.
            return this._id;
        }
    }

}
namespace WorkBook.Server.Services.JobBook.JobExpenditure {
    /// <summary>
    /// The 'ShortJobExpTotal' entity class.
    /// </summary>
    /// <remarks>
    /// **NOTE:** This class is generated from the Data Model. Please do *not* modify.
    /// </remarks>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobExpenditure")]
    public sealed class ShortJobExpTotal : global::System.ServiceModel.DomainServices.Client.Entity {
 
        private decimal? _consDiff;
        
        private decimal? _consSale;
 
        private decimal? _invDraft;
        
        private decimal? _invReal;
 
        private decimal? _invTotal;
        
        private int _jobExID;
        
        /// <summary>
        /// LineTxt is the only required member of this class. Every other value besides the key may
        /// be null.
        /// </summary>
        private string _lineTxt;
 
        private decimal? _matSale;
        
        private decimal? _planSale;
 
        private decimal? _price;
        
        private decimal? _reqSale;
        
        private decimal? _timeSale;
        
        private decimal? _vendSale;
        
        public ShortJobExpTotal()
        {
        }

        /// <summary>
        /// Gets or sets the 'ConsDiff' property value.
        /// </summary>
        /// <remarks>
        /// **NOTE:** This property is mapped to the 'ConsDiff' member in the Data Model.
        /// </remarks>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public decimal? ConsDiff {
            get {
                return this._consDiff;
            }
            set {
                decimal? oldValue = this._consDiff;
                decimal? newValue = value;
                // The same null and zero rule applies here as in JobExpTotalSum. Moving between
                // null and 0 raises change events even though GetValueOrDefault gives 0 both
                // times.
                if (((oldValue.GetValueOrDefault() != newValue.GetValueOrDefault()) 
                            || (oldValue.HasValue != newValue.HasValue))) {
                    this.RaiseDataMemberChanging("ConsDiff");
                    this.ValidateProperty("ConsDiff", newValue);
                    this._consDiff = newValue;
                    this.RaiseDataMemberChanged("ConsDiff");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ConsSale' property value.
        /// </summary>
        /// <remarks>
        /// **NOTE:** This property is mapped to the 'ConsSale' member in the Data Model.
        /// </remarks>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public decimal? ConsSale {
            get {
                return this._consSale;
            }
            set {
                decimal? oldValue = this._consSale;
                decimal? newValue = value;
                if (((oldValue.GetValueOrDefault() != newValue.GetValueOrDefault()) 
                            || (oldValue.HasValue != newValue.HasValue))) {
                    this.RaiseDataMemberChanging("ConsSale");
                    this.ValidateProperty("ConsSale", newValue);
                    this._consSale = newValue;
                    this.RaiseDataMemberChanged("ConsSale");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'InvDraft' property value.
        /// </summary>
        /// <remarks>
        /// **NOTE:** This property is mapped to the 'InvDraft' member in the Data Model.
        /// </remarks>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public decimal? InvDraft {
            get {
                return this._invDraft;
            }
            set {
                decimal? oldValue = this._invDraft;
                decimal? newValue = value;
                if (((oldValue.GetValueOrDefault() != newValue.GetValueOrDefault()) 
                            || (oldValue.HasValue != newValue.HasValue))) {
                    this.RaiseDataMemberChanging("InvDraft");
                    this.ValidateProperty("InvDraft", newValue);
                    this._invDraft = newValue;
                    this.RaiseDataMemberChanged("InvDraft");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'InvReal' property value.
        /// </summary>
        /// <remarks>
        /// **NOTE:** This property is mapped to the 'InvReal' member in the Data Model.
        /// </remarks>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public decimal? InvReal {
            get {
                return this._invReal;
            }
            set {
                decimal? oldValue = this._invReal;
                decimal? newValue = value;
                if (((oldValue.GetValueOrDefault() != newValue.GetValueOrDefault()) 
                            || (oldValue.HasValue != newValue.HasValue))) {
                    this.RaiseDataMemberChanging("InvReal");
                    this.ValidateProperty("InvReal", newValue);
                    this._invReal = newValue;
                    this.RaiseDataMemberChanged("InvReal");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'InvTotal' property value.
        /// </summary>
        /// <remarks>
        /// **NOTE:** This property is mapped to the 'InvTotal' member in the Data Model.
        /// </remarks>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public decimal? InvTotal {
            get {
                return this._invTotal;
            }
            set {
                decimal? oldValue = this._invTotal;
                decimal? newValue = value;
                if (((oldValue.GetValueOrDefault() != newValue.GetValueOrDefault()) 
                            || (oldValue.HasValue != newValue.HasValue))) {
                    this.RaiseDataMemberChanging("InvTotal");
                    this.ValidateProperty("InvTotal", newValue);
                    this._invTotal = newValue;
                    this.RaiseDataMemberChanged("InvTotal");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'JobExID' property value.
        /// </summary>
        /// <remarks>
        /// **NOTE:** This property is mapped to the 'JobExID' member in the Data Model.
        /// </remarks>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int JobExID {
            get {
                return this._jobExID;
            }
            set {
                // JobExID is the key. It raises RaisePropertyChanged only, so assigning it is not
                // recorded as a tracked data member change.
                if ((this._jobExID != value)) {
                    this.ValidateProperty("JobExID", value);
                    this._jobExID = value;
                    this.RaisePropertyChanged("JobExID");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'LineTxt' property value.
        /// </summary>
        /// <remarks>
        /// **NOTE:** This property is mapped to the 'LineTxt' member in the Data Model.
        /// </remarks>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string LineTxt {
            get {
                return this._lineTxt;
            }
            set {
                // Required is checked by ValidateProperty before assignment. Setting LineTxt to
                // null therefore fails validation and leaves the old text in place.
                if ((this._lineTxt != value)) {
                    this.RaiseDataMemberChanging("LineTxt");
                    this.ValidateProperty("LineTxt", value);
                    this._lineTxt = value;
                    this.RaiseDataMemberChanged("LineTxt");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'MatSale' property value.
        /// </summary>
        /// <remarks>
        /// **NOTE:** This property is mapped to the 'MatSale' member in the Data Model.
        /// </remarks>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public decimal? MatSale {
            get {
                return this._matSale;
            }
            set {
                decimal? oldValue = this._matSale;
                decimal? newValue = value;
                if (((oldValue.GetValueOrDefault() != newValue.GetValueOrDefault()) 
                            || (oldValue.HasValue != newValue.HasValue))) {
                    this.RaiseDataMemberChanging("MatSale");
                    this.ValidateProperty("MatSale", newValue);
                    this._matSale = newValue;
                    this.RaiseDataMemberChanged("MatSale");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'PlanSale' property value.
        /// </summary>
        /// <remarks>
        /// **NOTE:** This property is mapped to the 'PlanSale' member in the Data Model.
        /// </remarks>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public decimal? PlanSale {
            get {
                return this._planSale;
            }
            set {
                decimal? oldValue = this._planSale;
                decimal? newValue = value;
                if (((oldValue.GetValueOrDefault() != newValue.GetValueOrDefault()) 
                            || (oldValue.HasValue != newValue.HasValue))) {
                    this.RaiseDataMemberChanging("PlanSale");
                    this.ValidateProperty("PlanSale", newValue);
                    this._planSale = newValue;
                    this.RaiseDataMemberChanged("PlanSale");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'Price' property value.
        /// </summary>
        /// <remarks>
        /// **NOTE:** This property is mapped to the 'Price' member in the Data Model.
        /// </remarks>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public decimal? Price {
            get {
                return this._price;
            }
            set {
                decimal? oldValue = this._price;
                decimal? newValue = value;
                if (((oldValue.GetValueOrDefault() != newValue.GetValueOrDefault()) 
                            || (oldValue.HasValue != newValue.HasValue))) {
                    this.RaiseDataMemberChanging("Price");
                    this.ValidateProperty("Price", newValue);
                    this._price = newValue;
                    this.RaiseDataMemberChanged("Price");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ReqSale' property value.
        /// </summary>
        /// <remarks>
        /// **NOTE:** This property is mapped to the 'ReqSale' member in the Data Model.
        /// </remarks>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public decimal? ReqSale {
            get {
                return this._reqSale;
            }
            set {
                decimal? oldValue = this._reqSale;
                decimal? newValue = value;
                if (((oldValue.GetValueOrDefault() != newValue.GetValueOrDefault()) 
                            || (oldValue.HasValue != newValue.HasValue))) {
                    this.RaiseDataMemberChanging("ReqSale");
                    this.ValidateProperty("ReqSale", newValue);
                    this._reqSale = newValue;
                    this.RaiseDataMemberChanged("ReqSale");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'TimeSale' property value.
        /// </summary>
        /// <remarks>
        /// **NOTE:** This property is mapped to the 'TimeSale' member in the Data Model.
        /// </remarks>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public decimal? TimeSale {
            get {
                return this._timeSale;
            }
            set {
                decimal? oldValue = this._timeSale;
                decimal? newValue = value;
                if (((oldValue.GetValueOrDefault() != newValue.GetValueOrDefault()) 
                            || (oldValue.HasValue != newValue.HasValue))) {
                    this.RaiseDataMemberChanging("TimeSale");
                    this.ValidateProperty("TimeSale", newValue);
                    this._timeSale = newValue;
                    this.RaiseDataMemberChanged("TimeSale");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'VendSale' property value.
        /// </summary>
        /// <remarks>
        /// **NOTE:** This property is mapped to the 'VendSale' member in the Data Model.
        /// </remarks>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public decimal? VendSale {
            get {
                return this._vendSale;
            }
            set {
                decimal? oldValue = this._vendSale;
                decimal? newValue = value;
                if (((oldValue.GetValueOrDefault() != newValue.GetValueOrDefault()) 
                            || (oldValue.HasValue != newValue.HasValue))) {
                    this.RaiseDataMemberChanging("VendSale");
                    this.ValidateProperty("VendSale", newValue);
                    this._vendSale = newValue;
                    this.RaiseDataMemberChanged("VendSale");
                }
            }
        }

        /// <summary>
        /// Computes a value from the key property values for this instance.
        /// </summary>
        /// <returns>An object instance representing the identity of this <see cref="ShortJobExpTotal"/> instance. Can be null if the key property values are null or this instance is in an invalid state.</returns>
        /// <remarks>If any key property is null, this method will return null and the associated entity will be in an invalid state.</remarks>
        public override object GetIdentity() {
            // The identity is the boxed JobExID. Each ShortJobExpTotal is one line, keyed apart
            // from the job-level JobID that JobExpTotalSum uses.
            return this._jobExID;
        }
    }

}
