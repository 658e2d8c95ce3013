namespace WorkBook.Server.Services.JobBook.JobExpenditure {
    /// <summary>
    /// JobExpTotal is the client representation of the CLR type 'JobExpTotal'.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobExpenditure"
        )]
    public sealed class JobExpTotal : global::System.ServiceModel.DomainServices.Client.Entity {
        
        private int? _aId;
        private string _atxt;
        private decimal? _consDiff;
        private decimal? _consSale;
        private decimal? _invActual;
        private decimal? _invDraft;
        private decimal? _invReal;
        private decimal? _invTotal;
        private int _jobID;
        private int _jobStatusID;
        private decimal? _matCost;
        private decimal? _matSale;
        private decimal? _partInvAmt;
        private decimal? _partInvRefAmt;
        private decimal? _planConsDiff;
        private decimal? _planCost;
        private decimal? _planSale;
        private decimal? _price;
        private decimal? _priceExtExp;
        private decimal? _priceHrs;
        private decimal? _priceMat;
        private decimal? _reqCost;
        private decimal? _reqSale;
        private decimal? _timeCost;
        private decimal? _timeSale;
        private decimal? _vendCost;
        private decimal? _vendSale;
        private decimal? _vendSaleWithReq;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="JobExpTotal"/> class.
        /// </summary>
        public JobExpTotal() {
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? AId {
            get {
                return this._aId;
            }
            set {
                if ((_aId != value)) {
                    this.ValidateProperty("AId", value);
                    this._aId = value;
                    this.RaisePropertyChanged("AId");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(2000)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string Atxt {
            get {
                return this._atxt;
            }
            set {
                if ((this._atxt != value)) {
                    this.RaiseDataMemberChanging("Atxt");
                    this.ValidateProperty("Atxt", value);
                    this._atxt = value;
                    this.RaiseDataMemberChanged("Atxt");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? ConsDiff {
            get {
                return this._consDiff;
            }
            set {
                if ((_consDiff != value)) {
                    this.RaiseDataMemberChanging("ConsDiff");
                    this.ValidateProperty("ConsDiff", value);
                    this._consDiff = value;
                    this.RaiseDataMemberChanged("ConsDiff");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? ConsSale {
            get {
                return this._consSale;
            }
            set {
                if ((_consSale != value)) {
                    this.RaiseDataMemberChanging("ConsSale");
                    this.ValidateProperty("ConsSale", value);
                    this._consSale = value;
                    this.RaiseDataMemberChanged("ConsSale");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? InvActual {
            get {
                return this._invActual;
            }
            set {
                if ((_invActual != value)) {
                    this.RaiseDataMemberChanging("InvActual");
                    this.ValidateProperty("InvActual", value);
                    this._invActual = value;
                    this.RaiseDataMemberChanged("InvActual");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? InvDraft {
            get {
                return this._invDraft;
            }
            set {
                if ((_invDraft != value)) {
                    this.RaiseDataMemberChanging("InvDraft");
                    this.ValidateProperty("InvDraft", value);
                    this._invDraft = value;
                    this.RaiseDataMemberChanged("InvDraft");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? InvReal {
            get {
                return this._invReal;
            }
            set {
                if ((_invReal != value)) {
                    this.RaiseDataMemberChanging("InvReal");
                    this.ValidateProperty("InvReal", value);
                    this._invReal = value;
                    this.RaiseDataMemberChanged("InvReal");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? InvTotal {
            get {
                return this._invTotal;
            }
            set {
                if ((_invTotal != value)) {
                    this.RaiseDataMemberChanging("InvTotal");
                    this.ValidateProperty("InvTotal", value);
                    this._invTotal = value;
                    this.RaiseDataMemberChanged("InvTotal");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int JobID {
            get {
                return this._jobID;
            }
            set {
                if ((this._jobID != value)) {
                    this.RaiseDataMemberChanging("JobID");
                    this.ValidateProperty("JobID", value);
                    this._jobID = value;
                    this.RaiseDataMemberChanged("JobID");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int JobStatusID {
            get {
                return this._jobStatusID;
            }
            set {
                if ((this._jobStatusID != value)) {
                    this.RaiseDataMemberChanging("JobStatusID");
                    this.ValidateProperty("JobStatusID", value);
                    this._jobStatusID = value;
                    this.RaiseDataMemberChanged("JobStatusID");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? MatCost {
            get {
                return this._matCost;
            }
            set {
                if ((_matCost != value)) {
                    this.RaiseDataMemberChanging("MatCost");
                    this.ValidateProperty("MatCost", value);
                    this._matCost = value;
                    this.RaiseDataMemberChanged("MatCost");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? MatSale {
            get {
                return this._matSale;
            }
            set {
                if ((_matSale != value)) {
                    this.RaiseDataMemberChanging("MatSale");
                    this.ValidateProperty("MatSale", value);
                    this._matSale = value;
                    this.RaiseDataMemberChanged("MatSale");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? PartInvAmt {
            get {
                return this._partInvAmt;
            }
            set {
                if ((_partInvAmt != value)) {
                    this.RaiseDataMemberChanging("PartInvAmt");
                    this.ValidateProperty("PartInvAmt", value);
                    this._partInvAmt = value;
                    this.RaiseDataMemberChanged("PartInvAmt");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? PartInvRefAmt {
            get {
                return this._partInvRefAmt;
            }
            set {
                if ((_partInvRefAmt != value)) {
                    this.RaiseDataMemberChanging("PartInvRefAmt");
                    this.ValidateProperty("PartInvRefAmt", value);
                    this._partInvRefAmt = value;
                    this.RaiseDataMemberChanged("PartInvRefAmt");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? PlanConsDiff {
            get {
                return this._planConsDiff;
            }
            set {
                if ((_planConsDiff != value)) {
                    this.RaiseDataMemberChanging("PlanConsDiff");
                    this.ValidateProperty("PlanConsDiff", value);
                    this._planConsDiff = value;
                    this.RaiseDataMemberChanged("PlanConsDiff");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? PlanCost {
            get {
                return this._planCost;
            }
            set {
                if ((_planCost != value)) {
                    this.RaiseDataMemberChanging("PlanCost");
                    this.ValidateProperty("PlanCost", value);
                    this._planCost = value;
                    this.RaiseDataMemberChanged("PlanCost");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? PlanSale {
            get {
                return this._planSale;
            }
            set {
                if ((_planSale != value)) {
                    this.RaiseDataMemberChanging("PlanSale");
                    this.ValidateProperty("PlanSale", value);
                    this._planSale = value;
                    this.RaiseDataMemberChanged("PlanSale");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? Price {
            get {
                return this._price;
            }
            set {
                if ((_price != value)) {
                    this.RaiseDataMemberChanging("Price");
                    this.ValidateProperty("Price", value);
                    this._price = value;
                    this.RaiseDataMemberChanged("Price");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? PriceExtExp {
            get {
                return this._priceExtExp;
            }
            set {
                if ((_priceExtExp != value)) {
                    this.RaiseDataMemberChanging("PriceExtExp");
                    this.ValidateProperty("PriceExtExp", value);
                    this._priceExtExp = value;
                    this.RaiseDataMemberChanged("PriceExtExp");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? PriceHrs {
            get {
                return this._priceHrs;
            }
            set {
                if ((_priceHrs != value)) {
                    this.RaiseDataMemberChanging("PriceHrs");
                    this.ValidateProperty("PriceHrs", value);
                    this._priceHrs = value;
                    this.RaiseDataMemberChanged("PriceHrs");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? PriceMat {
            get {
                return this._priceMat;
            }
            set {
                if ((_priceMat != value)) {
                    this.RaiseDataMemberChanging("PriceMat");
                    this.ValidateProperty("PriceMat", value);
                    this._priceMat = value;
                    this.RaiseDataMemberChanged("PriceMat");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? ReqCost {
            get {
                return this._reqCost;
            }
            set {
                if ((_reqCost != value)) {
                    this.RaiseDataMemberChanging("ReqCost");
                    this.ValidateProperty("ReqCost", value);
                    this._reqCost = value;
                    this.RaiseDataMemberChanged("ReqCost");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? ReqSale {
            get {
                return this._reqSale;
            }
            set {
                if ((_reqSale != value)) {
                    this.RaiseDataMemberChanging("ReqSale");
                    this.ValidateProperty("ReqSale", value);
                    this._reqSale = value;
                    this.RaiseDataMemberChanged("ReqSale");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? TimeCost {
            get {
                return this._timeCost;
            }
            set {
                if ((_timeCost != value)) {
                    this.RaiseDataMemberChanging("TimeCost");
                    this.ValidateProperty("TimeCost", value);
                    this._timeCost = value;
                    this.RaiseDataMemberChanged("TimeCost");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? TimeSale {
            get {
                return this._timeSale;
            }
            set {
                if ((_timeSale != value)) {
                    this.RaiseDataMemberChanging("TimeSale");
                    this.ValidateProperty("TimeSale", value);
                    this._timeSale = value;
                    this.RaiseDataMemberChanged("TimeSale");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? VendCost {
            get {
                return this._vendCost;
            }
            set {
                if ((_vendCost != value)) {
                    this.RaiseDataMemberChanging("VendCost");
                    this.ValidateProperty("VendCost", value);
                    this._vendCost = value;
                    this.RaiseDataMemberChanged("VendCost");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? VendSale {
            get {
                return this._vendSale;
            }
            set {
                if ((_vendSale != value)) {
                    this.RaiseDataMemberChanging("VendSale");
                    this.ValidateProperty("VendSale", value);
                    this._vendSale = value;
                    this.RaiseDataMemberChanged("VendSale");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? VendSaleWithReq {
            get {
                return this._vendSaleWithReq;
            }
            set {
                if ((_vendSaleWithReq != value)) {
                    this.RaiseDataMemberChanging("VendSaleWithReq");
                    this.ValidateProperty("VendSaleWithReq", value);
                    this._vendSaleWithReq = value;
                    this.RaiseDataMemberChanged("VendSaleWithReq");
                }
            }
        }
        
        /// <summary>
        /// Computes the primary key value.
        /// </summary>
        /// <returns>The primary key value.</returns>
        public override object GetIdentity() {
            return this._aId;
        }
    }
}
