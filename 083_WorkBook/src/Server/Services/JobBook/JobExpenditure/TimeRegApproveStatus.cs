#pragma warning disable 1591

namespace WorkBook.Server.Services.JobBook.JobExpenditure {
    /// <summary>
    /// The 'TimeRegApproveStatus' rows of JobExpenditureHourDomainContext (this namespace's service), in no file of the client: written
    /// in the generated entity form with the columns of the server's TimeRegApproveStatus of the same namespace (095 JobBook/JobExpenditure/WorkBookJobExpenditureService.generated.cs;
    /// the key is the server's primary key column).
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobExpenditure")]
    public sealed class TimeRegApproveStatus : global::System.ServiceModel.DomainServices.Client.Entity {
        private int _jobId;
        private int _aID;
        private string _actTxt;
        private string _empName;
        /// <summary>
        /// Hours, cost and sale amounts are nullable decimals, so a row can carry no amount rather
        /// than 0. The setters' != checks treat null and 0 as different values.
        /// </summary>
        private global::System.Nullable<decimal> _regHrs;
        private global::System.Nullable<decimal> _cost;
        private global::System.Nullable<decimal> _sale;
        /// <summary>
        /// The totals are stored exactly as they arrive. No code here derives CostTotal or
        /// SaleTotal from Cost, Sale or RegHrs, so changing RegHrs leaves both totals as they were.
        /// </summary>
        private global::System.Nullable<decimal> _costTotal;
        private global::System.Nullable<decimal> _saleTotal;
        private string _regDescr;
        /// <summary>
        /// RegDate is the only non-nullable date in the class. It cannot express "no date" and
        /// starts at DateTime.MinValue.
        /// </summary>
        private global::System.DateTime _regDate;
        /// <summary>
        /// ApprStat is a plain int. Nothing in this class limits its range: any int reaches
        /// ValidateProperty and, if it differs from the current value, is stored.
        /// </summary>
        private int _apprStat;
        private global::System.Nullable<int> _apprEmpId;
        private string _apprEmpIni;
        private global::System.Nullable<global::System.DateTime> _apprEmpDate;
        private global::System.Nullable<int> _apprManId;
        private string _apprManIni;
        private global::System.Nullable<global::System.DateTime> _apprManDate;

        /// <summary>
        /// The constructor sets nothing, so a new instance has JobId, AID and ApprStat at 0,
        /// RegDate at DateTime.MinValue, and every nullable and string field at null.
        /// </summary>
        public TimeRegApproveStatus() {
        }

        /// <summary>
        /// The data contract serializer matches these members by property name within the namespace
        /// declared on the class, so renaming a property changes its name in the serialized data.
        /// Key marks JobId as the entity key. Editable(false, AllowInitialValue=true) declares it
        /// read-only apart from its first value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        public int JobId {
            get {
                return this._jobId;
            }
            set {
                // Assigning the value the field already holds returns at once, with no validation
                // and no event.
                if ((this._jobId != value)) {
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    // Unlike the other properties, the key skips the data-member changing/changed
                    // pair and raises only a plain property-changed notification.
                    this.RaisePropertyChanged("JobId");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int AID {
            get {
                return this._aID;
            }
            set {
                if ((this._aID != value)) {
                    // Changing is raised while the old value is still in the field, and Changed
                    // only after the write. Anything the base Entity does on Changing therefore
                    // sees the value from before the edit.
                    this.RaiseDataMemberChanging("AID");
                    // ValidateProperty gets the incoming value before it is assigned, so the check
                    // runs against the candidate, not the stored value.
                    this.ValidateProperty("AID", value);
                    this._aID = value;
                    this.RaiseDataMemberChanged("AID");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ActTxt {
            get {
                return this._actTxt;
            }
            set {
                // String != compares contents, case-sensitively. Setting "abc" over "abc" does
                // nothing, "ABC" over "abc" raises both events, and an empty string over null also
                // counts as a change.
                if ((this._actTxt != value)) {
                    this.RaiseDataMemberChanging("ActTxt");
                    this.ValidateProperty("ActTxt", value);
                    this._actTxt = value;
                    this.RaiseDataMemberChanged("ActTxt");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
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

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> RegHrs {
            get {
                return this._regHrs;
            }
            set {
                // This is the lifted decimal comparison. Null to 0 counts as a change and null to
                // null does not. 1.0m to 1.00m is not a change either, because decimal equality
                // ignores scale, so the field keeps 1.0m.
                if ((this._regHrs != value)) {
                    this.RaiseDataMemberChanging("RegHrs");
                    this.ValidateProperty("RegHrs", value);
                    this._regHrs = value;
                    this.RaiseDataMemberChanged("RegHrs");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Cost {
            get {
                return this._cost;
            }
            set {
                if ((this._cost != value)) {
                    this.RaiseDataMemberChanging("Cost");
                    this.ValidateProperty("Cost", value);
                    this._cost = value;
                    this.RaiseDataMemberChanged("Cost");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Sale {
            get {
                return this._sale;
            }
            set {
                if ((this._sale != value)) {
                    this.RaiseDataMemberChanging("Sale");
                    this.ValidateProperty("Sale", value);
                    this._sale = value;
                    this.RaiseDataMemberChanged("Sale");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> CostTotal {
            get {
                return this._costTotal;
            }
            set {
                if ((this._costTotal != value)) {
                    this.RaiseDataMemberChanging("CostTotal");
                    this.ValidateProperty("CostTotal", value);
                    this._costTotal = value;
                    this.RaiseDataMemberChanged("CostTotal");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> SaleTotal {
            get {
                return this._saleTotal;
            }
            set {
                if ((this._saleTotal != value)) {
                    this.RaiseDataMemberChanging("SaleTotal");
                    this.ValidateProperty("SaleTotal", value);
                    this._saleTotal = value;
                    this.RaiseDataMemberChanged("SaleTotal");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RegDescr {
            get {
                return this._regDescr;
            }
            set {
                if ((this._regDescr != value)) {
                    this.RaiseDataMemberChanging("RegDescr");
                    this.ValidateProperty("RegDescr", value);
                    this._regDescr = value;
                    this.RaiseDataMemberChanged("RegDescr");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime RegDate {
            get {
                return this._regDate;
            }
            set {
                // DateTime != compares ticks only. A value with the same tick count that differs
                // only in Kind (local versus UTC) counts as unchanged and is not stored.
                if ((this._regDate != value)) {
                    this.RaiseDataMemberChanging("RegDate");
                    this.ValidateProperty("RegDate", value);
                    this._regDate = value;
                    this.RaiseDataMemberChanged("RegDate");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ApprStat {
            get {
                return this._apprStat;
            }
            set {
                if ((this._apprStat != value)) {
                    this.RaiseDataMemberChanging("ApprStat");
                    this.ValidateProperty("ApprStat", value);
                    this._apprStat = value;
                    this.RaiseDataMemberChanged("ApprStat");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> ApprEmpId {
            get {
                return this._apprEmpId;
            }
            set {
                // The three ApprEmp properties are set independently of one another, and no setter
                // here keeps them consistent. ApprEmpId can be null while ApprEmpIni or
                // ApprEmpDate holds a value; the ApprMan trio works the same way.
                if ((this._apprEmpId != value)) {
                    this.RaiseDataMemberChanging("ApprEmpId");
                    this.ValidateProperty("ApprEmpId", value);
                    this._apprEmpId = value;
                    this.RaiseDataMemberChanged("ApprEmpId");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ApprEmpIni {
            get {
                return this._apprEmpIni;
            }
            set {
                if ((this._apprEmpIni != value)) {
                    this.RaiseDataMemberChanging("ApprEmpIni");
                    this.ValidateProperty("ApprEmpIni", value);
                    this._apprEmpIni = value;
                    this.RaiseDataMemberChanged("ApprEmpIni");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> ApprEmpDate {
            get {
                return this._apprEmpDate;
            }
            set {
                if ((this._apprEmpDate != value)) {
                    this.RaiseDataMemberChanging("ApprEmpDate");
                    this.ValidateProperty("ApprEmpDate", value);
                    this._apprEmpDate = value;
                    this.RaiseDataMemberChanged("ApprEmpDate");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> ApprManId {
            get {
                return this._apprManId;
            }
            set {
                if ((this._apprManId != value)) {
                    this.RaiseDataMemberChanging("ApprManId");
                    this.ValidateProperty("ApprManId", value);
                    this._apprManId = value;
                    this.RaiseDataMemberChanged("ApprManId");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ApprManIni {
            get {
                return this._apprManIni;
            }
            set {
                if ((this._apprManIni != value)) {
                    this.RaiseDataMemberChanging("ApprManIni");
                    this.ValidateProperty("ApprManIni", value);
                    this._apprManIni = value;
                    this.RaiseDataMemberChanged("ApprManIni");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> ApprManDate {
            get {
                return this._apprManDate;
            }
            set {
                if ((this._apprManDate != value)) {
                    this.RaiseDataMemberChanging("ApprManDate");
                    this.ValidateProperty("ApprManDate", value);
                    this._apprManDate = value;
                    this.RaiseDataMemberChanged("ApprManDate");
                }
            }
        }

        /// <summary>
        /// Returns JobId boxed as an object, the one property marked Key. A new instance reports 0
        /// here until JobId is assigned.
        /// </summary>
        public override object GetIdentity() {
            return this._jobId;
        }
    }
}
#pragma warning restore 1591
