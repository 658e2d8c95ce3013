namespace WorkBook.Server.Services.TimeAndExpense {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// TimeRegWeekEdit is used to carry data to and from the Domain Service
    /// and to propagate user modifications as part of change-sets sent back to the server.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.TimeAndExpense")]
    public sealed class TimeRegWeekEdit : Entity {
        
        private int? _aId;
        
        private string _aShort;
        
        private int? _custId;
        
        private string _custName;
        
        private decimal? _d1;
        
        private decimal? _d2;
        
        private decimal? _d3;
        
        private decimal? _d4;
        
        private decimal? _d5;
        
        private decimal? _d6;
        
        private decimal? _d7;
        
        private string _descr1;
        
        private string _descr2;
        
        private string _descr3;
        
        private string _descr4;
        
        private string _descr5;
        
        private string _descr6;
        
        private string _descr7;
        
        private int? _descrReq;
        
        private decimal? _dTotal;
        
        private int? _empHoliRecID;
        
        private int _empId;
        
        private decimal? _hrsSumTotal;
        
        private string _internalDescr1;
        
        private string _internalDescr2;
        
        private string _internalDescr3;
        
        private string _internalDescr4;
        
        private string _internalDescr5;
        
        private string _internalDescr6;
        
        private string _internalDescr7;
        
        private bool? _isBillable1;
        
        private bool? _isBillable2;
        
        private bool? _isBillable3;
        
        private bool? _isBillable4;
        
        private bool? _isBillable5;
        
        private bool? _isBillable6;
        
        private bool? _isBillable7;
        
        private int? _isHoliday1;
        
        private int? _isHoliday2;
        
        private int? _isHoliday3;
        
        private int? _isHoliday4;
        
        private int? _isHoliday5;
        
        private int? _isHoliday6;
        
        private int? _isHoliday7;
        
        private System.DateTime? _jobCloseDate;
        
        private int? _jobId;
        
        private string _jobName;
        
        private int? _jobStatusId;
        
        private int? _lock1;
        
        private int? _lock2;
        
        private int? _lock3;
        
        private int? _lock4;
        
        private int? _lock5;
        
        private int? _lock6;
        
        private int? _lock7;
        
        private int? _lockAll;
        
        private int? _lockCheck;
        
        private string _lockDescr1;
        
        private string _lockDescr2;
        
        private string _lockDescr3;
        
        private string _lockDescr4;
        
        private string _lockDescr5;
        
        private string _lockDescr6;
        
        private string _lockDescr7;
        
        private int? _rate1;
        
        private int? _rate2;
        
        private int? _rate3;
        
        private int? _rate4;
        
        private int? _rate5;
        
        private int? _rate6;
        
        private int? _rate7;
        
        private int? _recId1;
        
        private int? _recId2;
        
        private int? _recId3;
        
        private int? _recId4;
        
        private int? _recId5;
        
        private int? _recId6;
        
        private int? _recId7;
        
        private System.DateTime _regDate;
        
        private int? _regDescrReq;
        
        private int _seqNo;
        
        private string _task;
        
        private int? _taskId;
        
        private int _userId;
        
        private System.DateTime? _weekEditCreateDate;
        
        private int _weekEditRecId;
        
        [ConcurrencyCheck()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [DataMember()]
        public int WeekEditRecId {
            get {
                return this._weekEditRecId;
            }
            set {
                if ((this._weekEditRecId != value)) {
                    this.ValidateProperty("WeekEditRecId", value);
                    this._weekEditRecId = value;
                    this.RaisePropertyChanged("WeekEditRecId");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public int? AId {
            get {
                return this._aId;
            }
            set {
                if ((this._aId != value)) {
                    this.RaiseDataMemberChanging("AId");
                    this.ValidateProperty("AId", value);
                    this._aId = value;
                    this.RaiseDataMemberChanged("AId");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(50)]
        public string AShort {
            get {
                return this._aShort;
            }
            set {
                if ((this._aShort != value)) {
                    this.RaiseDataMemberChanging("AShort");
                    this.ValidateProperty("AShort", value);
                    this._aShort = value;
                    this.RaiseDataMemberChanged("AShort");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public int? CustId {
            get {
                return this._custId;
            }
            set {
                if ((this._custId != value)) {
                    this.RaiseDataMemberChanging("CustId");
                    this.ValidateProperty("CustId", value);
                    this._custId = value;
                    this.RaiseDataMemberChanged("CustId");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [DataMember()]
        [StringLength(255)]
        [RoundtripOriginal()]
        public string CustName {
            get {
                return this._custName;
            }
            set {
                if ((this._custName != value)) {
                    this.RaiseDataMemberChanging("CustName");
                    this.ValidateProperty("CustName", value);
                    this._custName = value;
                    this.RaiseDataMemberChanged("CustName");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public decimal? D1 {
            get {
                return this._d1;
            }
            set {
                if ((this._d1 != value)) {
                    this.RaiseDataMemberChanging("D1");
                    this.ValidateProperty("D1", value);
                    this._d1 = value;
                    this.RaiseDataMemberChanged("D1");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public decimal? D2 {
            get {
                return this._d2;
            }
            set {
                if ((this._d2 != value)) {
                    this.RaiseDataMemberChanging("D2");
                    this.ValidateProperty("D2", value);
                    this._d2 = value;
                    this.RaiseDataMemberChanged("D2");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public decimal? D3 {
            get {
                return this._d3;
            }
            set {
                if ((this._d3 != value)) {
                    this.RaiseDataMemberChanging("D3");
                    this.ValidateProperty("D3", value);
                    this._d3 = value;
                    this.RaiseDataMemberChanged("D3");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public decimal? D4 {
            get {
                return this._d4;
            }
            set {
                if ((this._d4 != value)) {
                    this.RaiseDataMemberChanging("D4");
                    this.ValidateProperty("D4", value);
                    this._d4 = value;
                    this.RaiseDataMemberChanged("D4");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public decimal? D5 {
            get {
                return this._d5;
            }
            set {
                if ((this._d5 != value)) {
                    this.RaiseDataMemberChanging("D5");
                    this.ValidateProperty("D5", value);
                    this._d5 = value;
                    this.RaiseDataMemberChanged("D5");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public decimal? D6 {
            get {
                return this._d6;
            }
            set {
                if ((this._d6 != value)) {
                    this.RaiseDataMemberChanging("D6");
                    this.ValidateProperty("D6", value);
                    this._d6 = value;
                    this.RaiseDataMemberChanged("D6");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public decimal? D7 {
            get {
                return this._d7;
            }
            set {
                if ((this._d7 != value)) {
                    this.RaiseDataMemberChanging("D7");
                    this.ValidateProperty("D7", value);
                    this._d7 = value;
                    this.RaiseDataMemberChanged("D7");
                }
            }
        }
        
        [RoundtripOriginal()]
        [DataMember()]
        public string Descr1 {
            get {
                return this._descr1;
            }
            set {
                if ((this._descr1 != value)) {
                    this.RaiseDataMemberChanging("Descr1");
                    this.ValidateProperty("Descr1", value);
                    this._descr1 = value;
                    this.RaiseDataMemberChanged("Descr1");
                }
            }
        }
        
        [RoundtripOriginal()]
        [DataMember()]
        public string Descr2 {
            get {
                return this._descr2;
            }
            set {
                if ((this._descr2 != value)) {
                    this.RaiseDataMemberChanging("Descr2");
                    this.ValidateProperty("Descr2", value);
                    this._descr2 = value;
                    this.RaiseDataMemberChanged("Descr2");
                }
            }
        }
        
        [RoundtripOriginal()]
        [DataMember()]
        public string Descr3 {
            get {
                return this._descr3;
            }
            set {
                if ((this._descr3 != value)) {
                    this.RaiseDataMemberChanging("Descr3");
                    this.ValidateProperty("Descr3", value);
                    this._descr3 = value;
                    this.RaiseDataMemberChanged("Descr3");
                }
            }
        }
        
        [RoundtripOriginal()]
        [DataMember()]
        public string Descr4 {
            get {
                return this._descr4;
            }
            set {
                if ((this._descr4 != value)) {
                    this.RaiseDataMemberChanging("Descr4");
                    this.ValidateProperty("Descr4", value);
                    this._descr4 = value;
                    this.RaiseDataMemberChanged("Descr4");
                }
            }
        }
        
        [RoundtripOriginal()]
        [DataMember()]
        public string Descr5 {
            get {
                return this._descr5;
            }
            set {
                if ((this._descr5 != value)) {
                    this.RaiseDataMemberChanging("Descr5");
                    this.ValidateProperty("Descr5", value);
                    this._descr5 = value;
                    this.RaiseDataMemberChanged("Descr5");
                }
            }
        }
        
        [RoundtripOriginal()]
        [DataMember()]
        public string Descr6 {
            get {
                return this._descr6;
            }
            set {
                if ((this._descr6 != value)) {
                    this.RaiseDataMemberChanging("Descr6");
                    this.ValidateProperty("Descr6", value);
                    this._descr6 = value;
                    this.RaiseDataMemberChanged("Descr6");
                }
            }
        }
        
        [RoundtripOriginal()]
        [DataMember()]
        public string Descr7 {
            get {
                return this._descr7;
            }
            set {
                if ((this._descr7 != value)) {
                    this.RaiseDataMemberChanging("Descr7");
                    this.ValidateProperty("Descr7", value);
                    this._descr7 = value;
                    this.RaiseDataMemberChanged("Descr7");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public int? DescrReq {
            get {
                return this._descrReq;
            }
            set {
                if ((this._descrReq != value)) {
                    this.RaiseDataMemberChanging("DescrReq");
                    this.ValidateProperty("DescrReq", value);
                    this._descrReq = value;
                    this.RaiseDataMemberChanged("DescrReq");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public decimal? DTotal {
            get {
                return this._dTotal;
            }
            set {
                if ((this._dTotal != value)) {
                    this.RaiseDataMemberChanging("DTotal");
                    this.ValidateProperty("DTotal", value);
                    this._dTotal = value;
                    this.RaiseDataMemberChanged("DTotal");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public int? EmpHoliRecID {
            get {
                return this._empHoliRecID;
            }
            set {
                if ((this._empHoliRecID != value)) {
                    this.RaiseDataMemberChanging("EmpHoliRecID");
                    this.ValidateProperty("EmpHoliRecID", value);
                    this._empHoliRecID = value;
                    this.RaiseDataMemberChanged("EmpHoliRecID");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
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
        
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public decimal? HrsSumTotal {
            get {
                return this._hrsSumTotal;
            }
            set {
                if ((this._hrsSumTotal != value)) {
                    this.RaiseDataMemberChanging("HrsSumTotal");
                    this.ValidateProperty("HrsSumTotal", value);
                    this._hrsSumTotal = value;
                    this.RaiseDataMemberChanged("HrsSumTotal");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public string InternalDescr1 {
            get {
                return this._internalDescr1;
            }
            set {
                if ((this._internalDescr1 != value)) {
                    this.RaiseDataMemberChanging("InternalDescr1");
                    this.ValidateProperty("InternalDescr1", value);
                    this._internalDescr1 = value;
                    this.RaiseDataMemberChanged("InternalDescr1");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public string InternalDescr2 {
            get {
                return this._internalDescr2;
            }
            set {
                if ((this._internalDescr2 != value)) {
                    this.RaiseDataMemberChanging("InternalDescr2");
                    this.ValidateProperty("InternalDescr2", value);
                    this._internalDescr2 = value;
                    this.RaiseDataMemberChanged("InternalDescr2");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public string InternalDescr3 {
            get {
                return this._internalDescr3;
            }
            set {
                if ((this._internalDescr3 != value)) {
                    this.RaiseDataMemberChanging("InternalDescr3");
                    this.ValidateProperty("InternalDescr3", value);
                    this._internalDescr3 = value;
                    this.RaiseDataMemberChanged("InternalDescr3");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public string InternalDescr4 {
            get {
                return this._internalDescr4;
            }
            set {
                if ((this._internalDescr4 != value)) {
                    this.RaiseDataMemberChanging("InternalDescr4");
                    this.ValidateProperty("InternalDescr4", value);
                    this._internalDescr4 = value;
                    this.RaiseDataMemberChanged("InternalDescr4");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public string InternalDescr5 {
            get {
                return this._internalDescr5;
            }
            set {
                if ((this._internalDescr5 != value)) {
                    this.RaiseDataMemberChanging("InternalDescr5");
                    this.ValidateProperty("InternalDescr5", value);
                    this._internalDescr5 = value;
                    this.RaiseDataMemberChanged("InternalDescr5");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public string InternalDescr6 {
            get {
                return this._internalDescr6;
            }
            set {
                if ((this._internalDescr6 != value)) {
                    this.RaiseDataMemberChanging("InternalDescr6");
                    this.ValidateProperty("InternalDescr6", value);
                    this._internalDescr6 = value;
                    this.RaiseDataMemberChanged("InternalDescr6");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public string InternalDescr7 {
            get {
                return this._internalDescr7;
            }
            set {
                if ((this._internalDescr7 != value)) {
                    this.RaiseDataMemberChanging("InternalDescr7");
                    this.ValidateProperty("InternalDescr7", value);
                    this._internalDescr7 = value;
                    this.RaiseDataMemberChanged("InternalDescr7");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public bool? IsBillable1 {
            get {
                return this._isBillable1;
            }
            set {
                if ((this._isBillable1 != value)) {
                    this.RaiseDataMemberChanging("IsBillable1");
                    this.ValidateProperty("IsBillable1", value);
                    this._isBillable1 = value;
                    this.RaiseDataMemberChanged("IsBillable1");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public bool? IsBillable2 {
            get {
                return this._isBillable2;
            }
            set {
                if ((this._isBillable2 != value)) {
                    this.RaiseDataMemberChanging("IsBillable2");
                    this.ValidateProperty("IsBillable2", value);
                    this._isBillable2 = value;
                    this.RaiseDataMemberChanged("IsBillable2");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public bool? IsBillable3 {
            get {
                return this._isBillable3;
            }
            set {
                if ((this._isBillable3 != value)) {
                    this.RaiseDataMemberChanging("IsBillable3");
                    this.ValidateProperty("IsBillable3", value);
                    this._isBillable3 = value;
                    this.RaiseDataMemberChanged("IsBillable3");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public bool? IsBillable4 {
            get {
                return this._isBillable4;
            }
            set {
                if ((this._isBillable4 != value)) {
                    this.RaiseDataMemberChanging("IsBillable4");
                    this.ValidateProperty("IsBillable4", value);
                    this._isBillable4 = value;
                    this.RaiseDataMemberChanged("IsBillable4");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public bool? IsBillable5 {
            get {
                return this._isBillable5;
            }
            set {
                if ((this._isBillable5 != value)) {
                    this.RaiseDataMemberChanging("IsBillable5");
                    this.ValidateProperty("IsBillable5", value);
                    this._isBillable5 = value;
                    this.RaiseDataMemberChanged("IsBillable5");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public bool? IsBillable6 {
            get {
                return this._isBillable6;
            }
            set {
                if ((this._isBillable6 != value)) {
                    this.RaiseDataMemberChanging("IsBillable6");
                    this.ValidateProperty("IsBillable6", value);
                    this._isBillable6 = value;
                    this.RaiseDataMemberChanged("IsBillable6");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public bool? IsBillable7 {
            get {
                return this._isBillable7;
            }
            set {
                if ((this._isBillable7 != value)) {
                    this.RaiseDataMemberChanging("IsBillable7");
                    this.ValidateProperty("IsBillable7", value);
                    this._isBillable7 = value;
                    this.RaiseDataMemberChanged("IsBillable7");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public int? IsHoliday1 {
            get {
                return this._isHoliday1;
            }
            set {
                if ((this._isHoliday1 != value)) {
                    this.RaiseDataMemberChanging("IsHoliday1");
                    this.ValidateProperty("IsHoliday1", value);
                    this._isHoliday1 = value;
                    this.RaiseDataMemberChanged("IsHoliday1");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public int? IsHoliday2 {
            get {
                return this._isHoliday2;
            }
            set {
                if ((this._isHoliday2 != value)) {
                    this.RaiseDataMemberChanging("IsHoliday2");
                    this.ValidateProperty("IsHoliday2", value);
                    this._isHoliday2 = value;
                    this.RaiseDataMemberChanged("IsHoliday2");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public int? IsHoliday3 {
            get {
                return this._isHoliday3;
            }
            set {
                if ((this._isHoliday3 != value)) {
                    this.RaiseDataMemberChanging("IsHoliday3");
                    this.ValidateProperty("IsHoliday3", value);
                    this._isHoliday3 = value;
                    this.RaiseDataMemberChanged("IsHoliday3");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public int? IsHoliday4 {
            get {
                return this._isHoliday4;
            }
            set {
                if ((this._isHoliday4 != value)) {
                    this.RaiseDataMemberChanging("IsHoliday4");
                    this.ValidateProperty("IsHoliday4", value);
                    this._isHoliday4 = value;
                    this.RaiseDataMemberChanged("IsHoliday4");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public int? IsHoliday5 {
            get {
                return this._isHoliday5;
            }
            set {
                if ((this._isHoliday5 != value)) {
                    this.RaiseDataMemberChanging("IsHoliday5");
                    this.ValidateProperty("IsHoliday5", value);
                    this._isHoliday5 = value;
                    this.RaiseDataMemberChanged("IsHoliday5");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public int? IsHoliday6 {
            get {
                return this._isHoliday6;
            }
            set {
                if ((this._isHoliday6 != value)) {
                    this.RaiseDataMemberChanging("IsHoliday6");
                    this.ValidateProperty("IsHoliday6", value);
                    this._isHoliday6 = value;
                    this.RaiseDataMemberChanged("IsHoliday6");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public int? IsHoliday7 {
            get {
                return this._isHoliday7;
            }
            set {
                if ((this._isHoliday7 != value)) {
                    this.RaiseDataMemberChanging("IsHoliday7");
                    this.ValidateProperty("IsHoliday7", value);
                    this._isHoliday7 = value;
                    this.RaiseDataMemberChanged("IsHoliday7");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public System.DateTime? JobCloseDate {
            get {
                return this._jobCloseDate;
            }
            set {
                if ((this._jobCloseDate != value)) {
                    this.RaiseDataMemberChanging("JobCloseDate");
                    this.ValidateProperty("JobCloseDate", value);
                    this._jobCloseDate = value;
                    this.RaiseDataMemberChanged("JobCloseDate");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public int? JobId {
            get {
                return this._jobId;
            }
            set {
                if ((this._jobId != value)) {
                    this.RaiseDataMemberChanging("JobId");
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaiseDataMemberChanged("JobId");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        [StringLength(255)]
        public string JobName {
            get {
                return this._jobName;
            }
            set {
                if ((this._jobName != value)) {
                    this.RaiseDataMemberChanging("JobName");
                    this.ValidateProperty("JobName", value);
                    this._jobName = value;
                    this.RaiseDataMemberChanged("JobName");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public int? JobStatusId {
            get {
                return this._jobStatusId;
            }
            set {
                if ((this._jobStatusId != value)) {
                    this.RaiseDataMemberChanging("JobStatusId");
                    this.ValidateProperty("JobStatusId", value);
                    this._jobStatusId = value;
                    this.RaiseDataMemberChanged("JobStatusId");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public int? Lock1 {
            get {
                return this._lock1;
            }
            set {
                if ((this._lock1 != value)) {
                    this.RaiseDataMemberChanging("Lock1");
                    this.ValidateProperty("Lock1", value);
                    this._lock1 = value;
                    this.RaiseDataMemberChanged("Lock1");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public int? Lock2 {
            get {
                return this._lock2;
            }
            set {
                if ((this._lock2 != value)) {
                    this.RaiseDataMemberChanging("Lock2");
                    this.ValidateProperty("Lock2", value);
                    this._lock2 = value;
                    this.RaiseDataMemberChanged("Lock2");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public int? Lock3 {
            get {
                return this._lock3;
            }
            set {
                if ((this._lock3 != value)) {
                    this.RaiseDataMemberChanging("Lock3");
                    this.ValidateProperty("Lock3", value);
                    this._lock3 = value;
                    this.RaiseDataMemberChanged("Lock3");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public int? Lock4 {
            get {
                return this._lock4;
            }
            set {
                if ((this._lock4 != value)) {
                    this.RaiseDataMemberChanging("Lock4");
                    this.ValidateProperty("Lock4", value);
                    this._lock4 = value;
                    this.RaiseDataMemberChanged("Lock4");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public int? Lock5 {
            get {
                return this._lock5;
            }
            set {
                if ((this._lock5 != value)) {
                    this.RaiseDataMemberChanging("Lock5");
                    this.ValidateProperty("Lock5", value);
                    this._lock5 = value;
                    this.RaiseDataMemberChanged("Lock5");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public int? Lock6 {
            get {
                return this._lock6;
            }
            set {
                if ((this._lock6 != value)) {
                    this.RaiseDataMemberChanging("Lock6");
                    this.ValidateProperty("Lock6", value);
                    this._lock6 = value;
                    this.RaiseDataMemberChanged("Lock6");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public int? Lock7 {
            get {
                return this._lock7;
            }
            set {
                if ((this._lock7 != value)) {
                    this.RaiseDataMemberChanging("Lock7");
                    this.ValidateProperty("Lock7", value);
                    this._lock7 = value;
                    this.RaiseDataMemberChanged("Lock7");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public int? LockAll {
            get {
                return this._lockAll;
            }
            set {
                if ((this._lockAll != value)) {
                    this.RaiseDataMemberChanging("LockAll");
                    this.ValidateProperty("LockAll", value);
                    this._lockAll = value;
                    this.RaiseDataMemberChanged("LockAll");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public int? LockCheck {
            get {
                return this._lockCheck;
            }
            set {
                if ((this._lockCheck != value)) {
                    this.RaiseDataMemberChanging("LockCheck");
                    this.ValidateProperty("LockCheck", value);
                    this._lockCheck = value;
                    this.RaiseDataMemberChanged("LockCheck");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        [StringLength(100)]
        public string LockDescr1 {
            get {
                return this._lockDescr1;
            }
            set {
                if ((this._lockDescr1 != value)) {
                    this.RaiseDataMemberChanging("LockDescr1");
                    this.ValidateProperty("LockDescr1", value);
                    this._lockDescr1 = value;
                    this.RaiseDataMemberChanged("LockDescr1");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [StringLength(100)]
        [RoundtripOriginal()]
        [DataMember()]
        public string LockDescr2 {
            get {
                return this._lockDescr2;
            }
            set {
                if ((this._lockDescr2 != value)) {
                    this.RaiseDataMemberChanging("LockDescr2");
                    this.ValidateProperty("LockDescr2", value);
                    this._lockDescr2 = value;
                    this.RaiseDataMemberChanged("LockDescr2");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(100)]
        public string LockDescr3 {
            get {
                return this._lockDescr3;
            }
            set {
                if ((this._lockDescr3 != value)) {
                    this.RaiseDataMemberChanging("LockDescr3");
                    this.ValidateProperty("LockDescr3", value);
                    this._lockDescr3 = value;
                    this.RaiseDataMemberChanged("LockDescr3");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        [StringLength(100)]
        public string LockDescr4 {
            get {
                return this._lockDescr4;
            }
            set {
                if ((this._lockDescr4 != value)) {
                    this.RaiseDataMemberChanging("LockDescr4");
                    this.ValidateProperty("LockDescr4", value);
                    this._lockDescr4 = value;
                    this.RaiseDataMemberChanged("LockDescr4");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        [StringLength(100)]
        public string LockDescr5 {
            get {
                return this._lockDescr5;
            }
            set {
                if ((this._lockDescr5 != value)) {
                    this.RaiseDataMemberChanging("LockDescr5");
                    this.ValidateProperty("LockDescr5", value);
                    this._lockDescr5 = value;
                    this.RaiseDataMemberChanged("LockDescr5");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [StringLength(100)]
        [RoundtripOriginal()]
        [DataMember()]
        public string LockDescr6 {
            get {
                return this._lockDescr6;
            }
            set {
                if ((this._lockDescr6 != value)) {
                    this.RaiseDataMemberChanging("LockDescr6");
                    this.ValidateProperty("LockDescr6", value);
                    this._lockDescr6 = value;
                    this.RaiseDataMemberChanged("LockDescr6");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [StringLength(100)]
        [DataMember()]
        [RoundtripOriginal()]
        public string LockDescr7 {
            get {
                return this._lockDescr7;
            }
            set {
                if ((this._lockDescr7 != value)) {
                    this.RaiseDataMemberChanging("LockDescr7");
                    this.ValidateProperty("LockDescr7", value);
                    this._lockDescr7 = value;
                    this.RaiseDataMemberChanged("LockDescr7");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public int? Rate1 {
            get {
                return this._rate1;
            }
            set {
                if ((this._rate1 != value)) {
                    this.RaiseDataMemberChanging("Rate1");
                    this.ValidateProperty("Rate1", value);
                    this._rate1 = value;
                    this.RaiseDataMemberChanged("Rate1");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public int? Rate2 {
            get {
                return this._rate2;
            }
            set {
                if ((this._rate2 != value)) {
                    this.RaiseDataMemberChanging("Rate2");
                    this.ValidateProperty("Rate2", value);
                    this._rate2 = value;
                    this.RaiseDataMemberChanged("Rate2");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public int? Rate3 {
            get {
                return this._rate3;
            }
            set {
                if ((this._rate3 != value)) {
                    this.RaiseDataMemberChanging("Rate3");
                    this.ValidateProperty("Rate3", value);
                    this._rate3 = value;
                    this.RaiseDataMemberChanged("Rate3");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public int? Rate4 {
            get {
                return this._rate4;
            }
            set {
                if ((this._rate4 != value)) {
                    this.RaiseDataMemberChanging("Rate4");
                    this.ValidateProperty("Rate4", value);
                    this._rate4 = value;
                    this.RaiseDataMemberChanged("Rate4");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public int? Rate5 {
            get {
                return this._rate5;
            }
            set {
                if ((this._rate5 != value)) {
                    this.RaiseDataMemberChanging("Rate5");
                    this.ValidateProperty("Rate5", value);
                    this._rate5 = value;
                    this.RaiseDataMemberChanged("Rate5");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public int? Rate6 {
            get {
                return this._rate6;
            }
            set {
                if ((this._rate6 != value)) {
                    this.RaiseDataMemberChanging("Rate6");
                    this.ValidateProperty("Rate6", value);
                    this._rate6 = value;
                    this.RaiseDataMemberChanged("Rate6");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public int? Rate7 {
            get {
                return this._rate7;
            }
            set {
                if ((this._rate7 != value)) {
                    this.RaiseDataMemberChanging("Rate7");
                    this.ValidateProperty("Rate7", value);
                    this._rate7 = value;
                    this.RaiseDataMemberChanged("Rate7");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public int? RecId1 {
            get {
                return this._recId1;
            }
            set {
                if ((this._recId1 != value)) {
                    this.RaiseDataMemberChanging("RecId1");
                    this.ValidateProperty("RecId1", value);
                    this._recId1 = value;
                    this.RaiseDataMemberChanged("RecId1");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public int? RecId2 {
            get {
                return this._recId2;
            }
            set {
                if ((this._recId2 != value)) {
                    this.RaiseDataMemberChanging("RecId2");
                    this.ValidateProperty("RecId2", value);
                    this._recId2 = value;
                    this.RaiseDataMemberChanged("RecId2");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public int? RecId3 {
            get {
                return this._recId3;
            }
            set {
                if ((this._recId3 != value)) {
                    this.RaiseDataMemberChanging("RecId3");
                    this.ValidateProperty("RecId3", value);
                    this._recId3 = value;
                    this.RaiseDataMemberChanged("RecId3");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public int? RecId4 {
            get {
                return this._recId4;
            }
            set {
                if ((this._recId4 != value)) {
                    this.RaiseDataMemberChanging("RecId4");
                    this.ValidateProperty("RecId4", value);
                    this._recId4 = value;
                    this.RaiseDataMemberChanged("RecId4");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public int? RecId5 {
            get {
                return this._recId5;
            }
            set {
                if ((this._recId5 != value)) {
                    this.RaiseDataMemberChanging("RecId5");
                    this.ValidateProperty("RecId5", value);
                    this._recId5 = value;
                    this.RaiseDataMemberChanged("RecId5");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public int? RecId6 {
            get {
                return this._recId6;
            }
            set {
                if ((this._recId6 != value)) {
                    this.RaiseDataMemberChanging("RecId6");
                    this.ValidateProperty("RecId6", value);
                    this._recId6 = value;
                    this.RaiseDataMemberChanged("RecId6");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public int? RecId7 {
            get {
                return this._recId7;
            }
            set {
                if ((this._recId7 != value)) {
                    this.RaiseDataMemberChanging("RecId7");
                    this.ValidateProperty("RecId7", value);
                    this._recId7 = value;
                    this.RaiseDataMemberChanged("RecId7");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public System.DateTime RegDate {
            get {
                return this._regDate;
            }
            set {
                if ((this._regDate != value)) {
                    this.RaiseDataMemberChanging("RegDate");
                    this.ValidateProperty("RegDate", value);
                    this._regDate = value;
                    this.RaiseDataMemberChanged("RegDate");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public int? RegDescrReq {
            get {
                return this._regDescrReq;
            }
            set {
                if ((this._regDescrReq != value)) {
                    this.RaiseDataMemberChanging("RegDescrReq");
                    this.ValidateProperty("RegDescrReq", value);
                    this._regDescrReq = value;
                    this.RaiseDataMemberChanged("RegDescrReq");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public int SeqNo {
            get {
                return this._seqNo;
            }
            set {
                if ((this._seqNo != value)) {
                    this.RaiseDataMemberChanging("SeqNo");
                    this.ValidateProperty("SeqNo", value);
                    this._seqNo = value;
                    this.RaiseDataMemberChanged("SeqNo");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [DataMember()]
        [StringLength(100)]
        [RoundtripOriginal()]
        public string Task {
            get {
                return this._task;
            }
            set {
                if ((this._task != value)) {
                    this.RaiseDataMemberChanging("Task");
                    this.ValidateProperty("Task", value);
                    this._task = value;
                    this.RaiseDataMemberChanged("Task");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public int? TaskId {
            get {
                return this._taskId;
            }
            set {
                if ((this._taskId != value)) {
                    this.RaiseDataMemberChanging("TaskId");
                    this.ValidateProperty("TaskId", value);
                    this._taskId = value;
                    this.RaiseDataMemberChanged("TaskId");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public int UserId {
            get {
                return this._userId;
            }
            set {
                if ((this._userId != value)) {
                    this.RaiseDataMemberChanging("UserId");
                    this.ValidateProperty("UserId", value);
                    this._userId = value;
                    this.RaiseDataMemberChanged("UserId");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public System.DateTime? WeekEditCreateDate {
            get {
                return this._weekEditCreateDate;
            }
            set {
                if ((this._weekEditCreateDate != value)) {
                    this.RaiseDataMemberChanging("WeekEditCreateDate");
                    this.ValidateProperty("WeekEditCreateDate", value);
                    this._weekEditCreateDate = value;
                    this.RaiseDataMemberChanged("WeekEditCreateDate");
                }
            }
        }
        
        /// <summary>
        /// Computes the primary key value.
        /// </summary>
        /// <returns>The primary key value.</returns>
        public override object GetIdentity() {
            return this._weekEditRecId;
        }
    }
}
