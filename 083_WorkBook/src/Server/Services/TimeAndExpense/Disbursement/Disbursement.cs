/*
 * Holds three client-side WCF RIA Services entities, Curr, EmpJobAccess and Expense, each keyed by
 * a single int property that its GetIdentity returns. All their setters share one order: return
 * early on an equal value, validate the new value against its attributes, raise the changing
 * notice, store the field, then raise the changed notice. The classes hold no references to each
 * other; values such as Expense.CurrencyID and Curr.CurrId are plain numbers with nothing here
 * relating them. Length limits apply to Cd, Descr, JobName, Description and ErrorDescription, and
 * no rule spans two properties.
 */
namespace WorkBook.Server.Services.TimeAndExpense.Disbursement {
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// All three classes use this same contract namespace; the serializer matches data by it plus
    /// each member name, so renaming a property breaks that match. The two string pieces are joined
    /// at compile time.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.TimeAndExpense" +
        ".Disbursement")]
    public sealed class Curr : Entity {
        
        /// <summary>
        /// Blocked starts false until set; the class itself never reads it.
        /// </summary>
        private bool _blocked;
        
        private string _cd;
        
        private int _currId;
        
        private string _descr;
        
        [DataMemberAttribute()]
        public bool Blocked {
            get {
                return this._blocked;
            }
            set {
                if ((this._blocked != value)) {
                    // ValidateProperty receives the proposed value, not the field, because the
                    // field is still unchanged at this point.
                    this.ValidateProperty("Blocked", value);
                    // Raising the changing notice before the store and the changed notice after it
                    // brackets the edit for the base class; dropping either would skip notices the
                    // base class uses to track the edit.
                    this.RaiseDataMemberChanging("Blocked");
                    this._blocked = value;
                    this.RaiseDataMemberChanged("Blocked");
                }
            }
        }
        
        /// <summary>
        /// StringLength(10) caps Cd: a 10-character value passes validation, an 11-character one
        /// fails, and null passes.
        /// </summary>
        [DataMemberAttribute()]
        [StringLengthAttribute(10)]
        public string Cd {
            get {
                return this._cd;
            }
            set {
                if ((this._cd != value)) {
                    this.ValidateProperty("Cd", value);
                    this.RaiseDataMemberChanging("Cd");
                    this._cd = value;
                    this.RaiseDataMemberChanged("Cd");
                }
            }
        }
        
        /// <summary>
        /// CurrId is the key named by KeyAttribute and returned by GetIdentity; both must change
        /// together if the key moves to another member.
        /// </summary>
        [DataMemberAttribute()]
        [KeyAttribute()]
        public int CurrId {
            get {
                return this._currId;
            }
            set {
                if ((this._currId != value)) {
                    this.ValidateProperty("CurrId", value);
                    this.RaiseDataMemberChanging("CurrId");
                    this._currId = value;
                    this.RaiseDataMemberChanged("CurrId");
                }
            }
        }
        
        /// <summary>
        /// Descr allows up to 250 characters, so it is checked with a different limit from Cd.
        /// </summary>
        [DataMemberAttribute()]
        [StringLengthAttribute(250)]
        public string Descr {
            get {
                return this._descr;
            }
            set {
                if ((this._descr != value)) {
                    this.ValidateProperty("Descr", value);
                    this.RaiseDataMemberChanging("Descr");
                    this._descr = value;
                    this.RaiseDataMemberChanged("Descr");
                }
            }
        }
        
        /// <summary>
        /// Boxes the int key, so the identity is never null and two instances with the same CurrId
        /// yield equal identities.
        /// </summary>
        public override object GetIdentity() {
            return _currId;
        }
    }
    
    /// <summary>
    /// EmpJobAccess has its own key, ID, so rows are distinct by ID even when two of them carry the
    /// same EmpId and JobID.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.TimeAndExpense" +
        ".Disbursement")]
    public sealed class EmpJobAccess : Entity {
        
        /// <summary>
        /// Only _custName and _jobName can hold null; the other fields start at 0 or false.
        /// </summary>
        private int _compId;
        
        private int _custId;
        
        private string _custName;
        
        private int _empId;
        
        private int _id;
        
        private int _jobID;
        
        private string _jobName;
        
        private bool _vouchRegAllowed;
        
        /// <summary>
        /// CompId, CustId, EmpId and JobID are plain ints with no range attribute, so 0, the
        /// default, and negative values all pass validation.
        /// </summary>
        [DataMemberAttribute()]
        public int CompId {
            get {
                return this._compId;
            }
            set {
                if ((this._compId != value)) {
                    this.ValidateProperty("CompId", value);
                    this.RaiseDataMemberChanging("CompId");
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }
        
        [DataMemberAttribute()]
        public int CustId {
            get {
                return this._custId;
            }
            set {
                if ((this._custId != value)) {
                    this.ValidateProperty("CustId", value);
                    this.RaiseDataMemberChanging("CustId");
                    this._custId = value;
                    this.RaiseDataMemberChanged("CustId");
                }
            }
        }
        
        /// <summary>
        /// CustName has no length attribute, so unlike JobName, capped at 255, its length is not
        /// validated.
        /// </summary>
        [DataMemberAttribute()]
        public string CustName {
            get {
                return this._custName;
            }
            set {
                if ((this._custName != value)) {
                    this.ValidateProperty("CustName", value);
                    this.RaiseDataMemberChanging("CustName");
                    this._custName = value;
                    this.RaiseDataMemberChanged("CustName");
                }
            }
        }
        
        [DataMemberAttribute()]
        public int EmpId {
            get {
                return this._empId;
            }
            set {
                if ((this._empId != value)) {
                    this.ValidateProperty("EmpId", value);
                    this.RaiseDataMemberChanging("EmpId");
                    this._empId = value;
                    this.RaiseDataMemberChanged("EmpId");
                }
            }
        }
        
        [DataMemberAttribute()]
        [KeyAttribute()]
        public int ID {
            get {
                return this._id;
            }
            set {
                if ((this._id != value)) {
                    this.ValidateProperty("ID", value);
                    this.RaiseDataMemberChanging("ID");
                    this._id = value;
                    this.RaiseDataMemberChanged("ID");
                }
            }
        }
        
        [DataMemberAttribute()]
        public int JobID {
            get {
                return this._jobID;
            }
            set {
                if ((this._jobID != value)) {
                    this.ValidateProperty("JobID", value);
                    this.RaiseDataMemberChanging("JobID");
                    this._jobID = value;
                    this.RaiseDataMemberChanged("JobID");
                }
            }
        }
        
        [DataMemberAttribute()]
        [StringLengthAttribute(255)]
        public string JobName {
            get {
                return this._jobName;
            }
            set {
                if ((this._jobName != value)) {
                    this.ValidateProperty("JobName", value);
                    this.RaiseDataMemberChanging("JobName");
                    this._jobName = value;
                    this.RaiseDataMemberChanged("JobName");
                }
            }
        }
        
        /// <summary>
        /// A bool compared by value, so only an actual change from false to true or back raises the
        /// notices.
        /// </summary>
        [DataMemberAttribute()]
        public bool VouchRegAllowed {
            get {
                return this._vouchRegAllowed;
            }
            set {
                if ((this._vouchRegAllowed != value)) {
                    this.ValidateProperty("VouchRegAllowed", value);
                    this.RaiseDataMemberChanging("VouchRegAllowed");
                    this._vouchRegAllowed = value;
                    this.RaiseDataMemberChanged("VouchRegAllowed");
                }
            }
        }
        
        /// <summary>
        /// Returns ID, not EmpId or JobID, so identity follows the key column alone.
        /// </summary>
        public override object GetIdentity() {
            return _id;
        }
    }
    
    /// <summary>
    /// Expense uses nullable types or strings for every property except its key RecID, so a fresh
    /// instance has RecID 0 and every other value null.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.TimeAndExpense" +
        ".Disbursement")]
    public sealed class Expense : Entity {
        
        /// <summary>
        /// Nothing ties AmountTotal to CurrencyAmount and CurrencyRate: setting CurrencyAmount to
        /// 100 and CurrencyRate to 1.5 leaves AmountTotal as it was, since each is stored as given.
        /// </summary>
        private System.Nullable<decimal> _amountTotal;
        
        private System.Nullable<decimal> _currencyAmount;
        
        private System.Nullable<int> _currencyID;
        
        private System.Nullable<decimal> _currencyRate;
        
        private string _description;
        
        private System.Nullable<int> _employeeID;
        
        private string _errorDescription;
        
        private System.Nullable<int> _jobID;
        
        private int _recID;
        
        private System.Nullable<int> _reimbursementTypeID;
        
        private System.Nullable<System.DateTime> _voucherDate;
        
        [DataMemberAttribute()]
        public System.Nullable<decimal> AmountTotal {
            get {
                return this._amountTotal;
            }
            set {
                // Decimal equality compares numeric value, not scale, so assigning 1.00m over a
                // stored 1.0m counts as equal and leaves the stored 1.0m unchanged with no
                // notices.
                if ((this._amountTotal != value)) {
                    this.ValidateProperty("AmountTotal", value);
                    this.RaiseDataMemberChanging("AmountTotal");
                    this._amountTotal = value;
                    this.RaiseDataMemberChanged("AmountTotal");
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<decimal> CurrencyAmount {
            get {
                return this._currencyAmount;
            }
            set {
                if ((this._currencyAmount != value)) {
                    this.ValidateProperty("CurrencyAmount", value);
                    this.RaiseDataMemberChanging("CurrencyAmount");
                    this._currencyAmount = value;
                    this.RaiseDataMemberChanged("CurrencyAmount");
                }
            }
        }
        
        /// <summary>
        /// CurrencyID is a nullable int with no link to a Curr instance, so an id with no matching
        /// Curr is accepted.
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<int> CurrencyID {
            get {
                return this._currencyID;
            }
            set {
                if ((this._currencyID != value)) {
                    this.ValidateProperty("CurrencyID", value);
                    this.RaiseDataMemberChanging("CurrencyID");
                    this._currencyID = value;
                    this.RaiseDataMemberChanged("CurrencyID");
                }
            }
        }
        
        /// <summary>
        /// CurrencyRate accepts any decimal, including 0 or negative values, since it has no range
        /// attribute.
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<decimal> CurrencyRate {
            get {
                return this._currencyRate;
            }
            set {
                if ((this._currencyRate != value)) {
                    this.ValidateProperty("CurrencyRate", value);
                    this.RaiseDataMemberChanging("CurrencyRate");
                    this._currencyRate = value;
                    this.RaiseDataMemberChanged("CurrencyRate");
                }
            }
        }
        
        /// <summary>
        /// Description is capped at 1000 characters by validation; null passes.
        /// </summary>
        [DataMemberAttribute()]
        [StringLengthAttribute(1000)]
        public string Description {
            get {
                return this._description;
            }
            set {
                if ((this._description != value)) {
                    this.ValidateProperty("Description", value);
                    this.RaiseDataMemberChanging("Description");
                    this._description = value;
                    this.RaiseDataMemberChanged("Description");
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<int> EmployeeID {
            get {
                return this._employeeID;
            }
            set {
                if ((this._employeeID != value)) {
                    this.ValidateProperty("EmployeeID", value);
                    this.RaiseDataMemberChanging("EmployeeID");
                    this._employeeID = value;
                    this.RaiseDataMemberChanged("EmployeeID");
                }
            }
        }
        
        /// <summary>
        /// ErrorDescription is capped at 255 and is only a stored string here; nothing in this
        /// class sets it when another property is invalid.
        /// </summary>
        [DataMemberAttribute()]
        [StringLengthAttribute(255)]
        public string ErrorDescription {
            get {
                return this._errorDescription;
            }
            set {
                if ((this._errorDescription != value)) {
                    this.ValidateProperty("ErrorDescription", value);
                    this.RaiseDataMemberChanging("ErrorDescription");
                    this._errorDescription = value;
                    this.RaiseDataMemberChanged("ErrorDescription");
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<int> JobID {
            get {
                return this._jobID;
            }
            set {
                if ((this._jobID != value)) {
                    this.ValidateProperty("JobID", value);
                    this.RaiseDataMemberChanging("JobID");
                    this._jobID = value;
                    this.RaiseDataMemberChanged("JobID");
                }
            }
        }
        
        /// <summary>
        /// RecID is the key returned by GetIdentity and the only property in Expense that cannot be
        /// null.
        /// </summary>
        [DataMemberAttribute()]
        [KeyAttribute()]
        public int RecID {
            get {
                return this._recID;
            }
            set {
                if ((this._recID != value)) {
                    this.ValidateProperty("RecID", value);
                    this.RaiseDataMemberChanging("RecID");
                    this._recID = value;
                    this.RaiseDataMemberChanged("RecID");
                }
            }
        }
        
        /// <summary>
        /// ReimbursementTypeID, like EmployeeID and JobID, takes any int or null with no range
        /// check.
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<int> ReimbursementTypeID {
            get {
                return this._reimbursementTypeID;
            }
            set {
                if ((this._reimbursementTypeID != value)) {
                    this.ValidateProperty("ReimbursementTypeID", value);
                    this.RaiseDataMemberChanging("ReimbursementTypeID");
                    this._reimbursementTypeID = value;
                    this.RaiseDataMemberChanged("ReimbursementTypeID");
                }
            }
        }
        
        /// <summary>
        /// VoucherDate is compared by ticks, so a value differing only in Kind is treated as
        /// unchanged.
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<System.DateTime> VoucherDate {
            get {
                return this._voucherDate;
            }
            set {
                if ((this._voucherDate != value)) {
                    this.ValidateProperty("VoucherDate", value);
                    this.RaiseDataMemberChanging("VoucherDate");
                    this._voucherDate = value;
                    this.RaiseDataMemberChanged("VoucherDate");
                }
            }
        }
        
        /// <summary>
        /// Boxes RecID, so the identity is 0 for an instance whose key was never set, and two such
        /// instances report equal identities.
        /// </summary>
        public override object GetIdentity() {
            return _recID;
        }
    }

}
