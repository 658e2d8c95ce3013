namespace WorkBook.Server.Services.Setup.EmployeeSettings {
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.EmployeeSet" +
        "tings")]
    public sealed class EmpHoliPeriodDtlView : System.ServiceModel.DomainServices.Client.Entity {
        
        private int _compHoliPeriodId;
        
        private System.Nullable<decimal> _earnedHoliRest;
        
        private int _empId;
        
        private bool _hidePeriod;
        
        private string _holiComment;
        
        private System.Nullable<decimal> _holiDayCorr;
        
        private System.Nullable<decimal> _holiDayCorrContract;
        
        private System.Nullable<decimal> _holiDayEarn;
        
        private System.Nullable<decimal> _holiDayExtra;
        
        private System.Nullable<decimal> _holiDayPayDeducted;
        
        private float _holiDayQty;
        
        private System.Nullable<decimal> _holiDayTransferred;
        
        private string _holiPeriodDescr;
        
        private System.Nullable<float> _holiRest;
        
        private System.Nullable<decimal> _holiUsed;
        
        private bool _isClosed;
        
        private System.Nullable<decimal> _paidHoliRest;
        
        private System.Nullable<decimal> _payedHoliUsed;
        
        private System.Nullable<decimal> _sickDays;
        
        private System.Nullable<decimal> _sickDaysRest;
        
        private System.Nullable<decimal> _sickDaysUsed;
        
        private System.Nullable<decimal> _totalHoliUsed;
        
        private System.Nullable<decimal> _workDayAverageHrs;
        
        public EmpHoliPeriodDtlView() {
        }
        
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CompHoliPeriodId {
            get {
                return this._compHoliPeriodId;
            }
            set {
                if ((this._compHoliPeriodId != value)) {
                    this.ValidateProperty("CompHoliPeriodId", value);
                    this._compHoliPeriodId = value;
                    this.RaisePropertyChanged("CompHoliPeriodId");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> EarnedHoliRest {
            get {
                return this._earnedHoliRest;
            }
            set {
                if ((this._earnedHoliRest != value)) {
                    this.RaiseDataMemberChanging("EarnedHoliRest");
                    this.ValidateProperty("EarnedHoliRest", value);
                    this._earnedHoliRest = value;
                    this.RaiseDataMemberChanged("EarnedHoliRest");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int EmpId {
            get {
                return this._empId;
            }
            set {
                if ((this._empId != value)) {
                    this.ValidateProperty("EmpId", value);
                    this._empId = value;
                    this.RaisePropertyChanged("EmpId");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool HidePeriod {
            get {
                return this._hidePeriod;
            }
            set {
                if ((this._hidePeriod != value)) {
                    this.RaiseDataMemberChanging("HidePeriod");
                    this.ValidateProperty("HidePeriod", value);
                    this._hidePeriod = value;
                    this.RaiseDataMemberChanged("HidePeriod");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HoliComment {
            get {
                return this._holiComment;
            }
            set {
                if ((this._holiComment != value)) {
                    this.RaiseDataMemberChanging("HoliComment");
                    this.ValidateProperty("HoliComment", value);
                    this._holiComment = value;
                    this.RaiseDataMemberChanged("HoliComment");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> HoliDayCorr {
            get {
                return this._holiDayCorr;
            }
            set {
                if ((this._holiDayCorr != value)) {
                    this.RaiseDataMemberChanging("HoliDayCorr");
                    this.ValidateProperty("HoliDayCorr", value);
                    this._holiDayCorr = value;
                    this.RaiseDataMemberChanged("HoliDayCorr");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> HoliDayCorrContract {
            get {
                return this._holiDayCorrContract;
            }
            set {
                if ((this._holiDayCorrContract != value)) {
                    this.RaiseDataMemberChanging("HoliDayCorrContract");
                    this.ValidateProperty("HoliDayCorrContract", value);
                    this._holiDayCorrContract = value;
                    this.RaiseDataMemberChanged("HoliDayCorrContract");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> HoliDayEarn {
            get {
                return this._holiDayEarn;
            }
            set {
                if ((this._holiDayEarn != value)) {
                    this.RaiseDataMemberChanging("HoliDayEarn");
                    this.ValidateProperty("HoliDayEarn", value);
                    this._holiDayEarn = value;
                    this.RaiseDataMemberChanged("HoliDayEarn");
                }
            }
        }

        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> HoliDayExtra {
            get {
                return this._holiDayExtra;
            }
            set {
                if ((this._holiDayExtra != value)) {
                    this.RaiseDataMemberChanging("HoliDayExtra");
                    this.ValidateProperty("HoliDayExtra", value);
                    this._holiDayExtra = value;
                    this.RaiseDataMemberChanged("HoliDayExtra");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> HoliDayPayDeducted {
            get {
                return this._holiDayPayDeducted;
            }
            set {
                if ((this._holiDayPayDeducted != value)) {
                    this.RaiseDataMemberChanging("HoliDayPayDeducted");
                    this.ValidateProperty("HoliDayPayDeducted", value);
                    this._holiDayPayDeducted = value;
                    this.RaiseDataMemberChanged("HoliDayPayDeducted");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public float HoliDayQty {
            get {
                return this._holiDayQty;
            }
            set {
                if ((this._holiDayQty != value)) {
                    this.RaiseDataMemberChanging("HoliDayQty");
                    this.ValidateProperty("HoliDayQty", value);
                    this._holiDayQty = value;
                    this.RaiseDataMemberChanged("HoliDayQty");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> HoliDayTransferred {
            get {
                return this._holiDayTransferred;
            }
            set {
                if ((this._holiDayTransferred != value)) {
                    this.RaiseDataMemberChanging("HoliDayTransferred");
                    this.ValidateProperty("HoliDayTransferred", value);
                    this._holiDayTransferred = value;
                    this.RaiseDataMemberChanged("HoliDayTransferred");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HoliPeriodDescr {
            get {
                return this._holiPeriodDescr;
            }
            set {
                if ((this._holiPeriodDescr != value)) {
                    this.RaiseDataMemberChanging("HoliPeriodDescr");
                    this.ValidateProperty("HoliPeriodDescr", value);
                    this._holiPeriodDescr = value;
                    this.RaiseDataMemberChanged("HoliPeriodDescr");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<float> HoliRest {
            get {
                return this._holiRest;
            }
            set {
                if ((this._holiRest != value)) {
                    this.RaiseDataMemberChanging("HoliRest");
                    this.ValidateProperty("HoliRest", value);
                    this._holiRest = value;
                    this.RaiseDataMemberChanged("HoliRest");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> HoliUsed {
            get {
                return this._holiUsed;
            }
            set {
                if ((this._holiUsed != value)) {
                    this.RaiseDataMemberChanging("HoliUsed");
                    this.ValidateProperty("HoliUsed", value);
                    this._holiUsed = value;
                    this.RaiseDataMemberChanged("HoliUsed");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsClosed {
            get {
                return this._isClosed;
            }
            set {
                if ((this._isClosed != value)) {
                    this.RaiseDataMemberChanging("IsClosed");
                    this.ValidateProperty("IsClosed", value);
                    this._isClosed = value;
                    this.RaiseDataMemberChanged("IsClosed");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> PaidHoliRest {
            get {
                return this._paidHoliRest;
            }
            set {
                if ((this._paidHoliRest != value)) {
                    this.RaiseDataMemberChanging("PaidHoliRest");
                    this.ValidateProperty("PaidHoliRest", value);
                    this._paidHoliRest = value;
                    this.RaiseDataMemberChanged("PaidHoliRest");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> PayedHoliUsed {
            get {
                return this._payedHoliUsed;
            }
            set {
                if ((this._payedHoliUsed != value)) {
                    this.RaiseDataMemberChanging("PayedHoliUsed");
                    this.ValidateProperty("PayedHoliUsed", value);
                    this._payedHoliUsed = value;
                    this.RaiseDataMemberChanged("PayedHoliUsed");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> SickDays {
            get {
                return this._sickDays;
            }
            set {
                if ((this._sickDays != value)) {
                    this.RaiseDataMemberChanging("SickDays");
                    this.ValidateProperty("SickDays", value);
                    this._sickDays = value;
                    this.RaiseDataMemberChanged("SickDays");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> SickDaysRest {
            get {
                return this._sickDaysRest;
            }
            set {
                if ((this._sickDaysRest != value)) {
                    this.RaiseDataMemberChanging("SickDaysRest");
                    this.ValidateProperty("SickDaysRest", value);
                    this._sickDaysRest = value;
                    this.RaiseDataMemberChanged("SickDaysRest");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> SickDaysUsed {
            get {
                return this._sickDaysUsed;
            }
            set {
                if ((this._sickDaysUsed != value)) {
                    this.RaiseDataMemberChanging("SickDaysUsed");
                    this.ValidateProperty("SickDaysUsed", value);
                    this._sickDaysUsed = value;
                    this.RaiseDataMemberChanged("SickDaysUsed");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> TotalHoliUsed {
            get {
                return this._totalHoliUsed;
            }
            set {
                if ((this._totalHoliUsed != value)) {
                    this.RaiseDataMemberChanging("TotalHoliUsed");
                    this.ValidateProperty("TotalHoliUsed", value);
                    this._totalHoliUsed = value;
                    this.RaiseDataMemberChanged("TotalHoliUsed");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> WorkDayAverageHrs {
            get {
                return this._workDayAverageHrs;
            }
            set {
                if ((this._workDayAverageHrs != value)) {
                    this.RaiseDataMemberChanging("WorkDayAverageHrs");
                    this.ValidateProperty("WorkDayAverageHrs", value);
                    this._workDayAverageHrs = value;
                    this.RaiseDataMemberChanged("WorkDayAverageHrs");
                }
            }
        }


        public override object GetIdentity() {
            return System.ServiceModel.DomainServices.Client.EntityKey.Create(this._compHoliPeriodId, this._empId);
        }
    }
}

namespace WorkBook.Server.Services.Setup.EmployeeSettings {
    
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.EmployeeSet" +
        "tings")]
    public sealed class EmpHrsPrice : System.ServiceModel.DomainServices.Client.Entity {
        
        private System.ServiceModel.DomainServices.Client.EntityRef<Currency> _currency;
        
        private System.Nullable<int> _currencyId;
        
        private int _empId;
        
        private System.Nullable<decimal> _hrsCost;
        
        private System.Nullable<decimal> _hrsSale;
        
        private decimal _profitTarget;
        
        private int _recId;
        
        private System.DateTime _validFrom;
        
        public EmpHrsPrice() {
        }
        
        [System.ComponentModel.DataAnnotations.AssociationAttribute("EmpHrsPrice_Currency", "CurrencyId", "CurrencyID")]
        public Currency Currency {
            get {
                if ((this._currency == null)) {
                    this._currency = new System.ServiceModel.DomainServices.Client.EntityRef<Currency>(this, "Currency", this.FilterCurrency);
                }
                return this._currency.Entity;
            }
            set {
                if ((this.Currency != value)) {
                    this.ValidateProperty("Currency", value);
                    Currency previousValue = this.Currency;
                    if ((previousValue != null)) {
                        this._currency.Entity = null;
                        previousValue.EmpHrsPrice = null;
                    }
                    this._currency.Entity = value;
                    if ((value != null)) {
                        value.EmpHrsPrice = this;
                    }
                    this.RaisePropertyChanged("Currency");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> CurrencyId {
            get {
                return this._currencyId;
            }
            set {
                if ((this._currencyId != value)) {
                    this.RaiseDataMemberChanging("CurrencyId");
                    this.ValidateProperty("CurrencyId", value);
                    this._currencyId = value;
                    this.RaiseDataMemberChanged("CurrencyId");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int EmpId {
            get {
                return this._empId;
            }
            set {
                if ((this._empId != value)) {
                    this.RaiseDataMemberChanging("EmpId");
                    this.ValidateProperty("EmpId", value);
                    this._empId = value;
                    this.RaiseDataMemberChanged("EmpId");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> HrsCost {
            get {
                return this._hrsCost;
            }
            set {
                if ((this._hrsCost != value)) {
                    this.RaiseDataMemberChanging("HrsCost");
                    this.ValidateProperty("HrsCost", value);
                    this._hrsCost = value;
                    this.RaiseDataMemberChanged("HrsCost");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> HrsSale {
            get {
                return this._hrsSale;
            }
            set {
                if ((this._hrsSale != value)) {
                    this.RaiseDataMemberChanging("HrsSale");
                    this.ValidateProperty("HrsSale", value);
                    this._hrsSale = value;
                    this.RaiseDataMemberChanged("HrsSale");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ProfitTarget {
            get {
                return this._profitTarget;
            }
            set {
                if ((this._profitTarget != value)) {
                    this.RaiseDataMemberChanging("ProfitTarget");
                    this.ValidateProperty("ProfitTarget", value);
                    this._profitTarget = value;
                    this.RaiseDataMemberChanged("ProfitTarget");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int RecId {
            get {
                return this._recId;
            }
            set {
                if ((this._recId != value)) {
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaisePropertyChanged("RecId");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime ValidFrom {
            get {
                return this._validFrom;
            }
            set {
                if ((this._validFrom != value)) {
                    this.RaiseDataMemberChanging("ValidFrom");
                    this.ValidateProperty("ValidFrom", value);
                    this._validFrom = value;
                    this.RaiseDataMemberChanged("ValidFrom");
                }
            }
        }
        
        private bool FilterCurrency(Currency entity) {
            return object.Equals(entity.CurrencyID, this.CurrencyId);
        }
        
        public override object GetIdentity() {
            return this._recId;
        }
    }
}

namespace WorkBook.Server.Services.Setup.EmployeeSettings {
    
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.EmployeeSet" +
        "tings")]
    public sealed class EmployeeCompanyLoginSetting : System.ServiceModel.DomainServices.Client.Entity {
        
        private bool _allowLogin;
        
        private int _compID;
        
        private string _compName;
        
        private int _empId;
        
        private int _employedIn;
        
        private string _empName;
        
        public EmployeeCompanyLoginSetting() {
        }
        
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AllowLogin {
            get {
                return this._allowLogin;
            }
            set {
                if ((this._allowLogin != value)) {
                    this.RaiseDataMemberChanging("AllowLogin");
                    this.ValidateProperty("AllowLogin", value);
                    this._allowLogin = value;
                    this.RaiseDataMemberChanged("AllowLogin");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CompID {
            get {
                return this._compID;
            }
            set {
                if ((this._compID != value)) {
                    this.ValidateProperty("CompID", value);
                    this._compID = value;
                    this.RaisePropertyChanged("CompID");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(264)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CompName {
            get {
                return this._compName;
            }
            set {
                if ((this._compName != value)) {
                    this.RaiseDataMemberChanging("CompName");
                    this.ValidateProperty("CompName", value);
                    this._compName = value;
                    this.RaiseDataMemberChanged("CompName");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int EmpId {
            get {
                return this._empId;
            }
            set {
                if ((this._empId != value)) {
                    this.ValidateProperty("EmpId", value);
                    this._empId = value;
                    this.RaisePropertyChanged("EmpId");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int EmployedIn {
            get {
                return this._employedIn;
            }
            set {
                if ((this._employedIn != value)) {
                    this.RaiseDataMemberChanging("EmployedIn");
                    this.ValidateProperty("EmployedIn", value);
                    this._employedIn = value;
                    this.RaiseDataMemberChanged("EmployedIn");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EmpName {
            get {
                return this._empName;
            }
            set {
                if ((this._empName != value)) {
                    this.RaiseDataMemberChanging("EmpName");
                    this.ValidateProperty("EmpName", value);
                    this._empName = value;
                    this.RaiseDataMemberChanged("EmpName");
                }
            }
        }
        
        public override object GetIdentity() {
            return System.ServiceModel.DomainServices.Client.EntityKey.Create(this._compID, this._empId);
        }
    }
}
