/*
 * ExpenseEntry is the client copy of a server entity, filled through its DataContract members when
 * query results are loaded. Each setter except JobID runs the same sequence: compare, raise
 * changing, validate, store, raise changed. This lets the base Entity capture originals for change
 * tracking and reject invalid values before they are stored. Every data member carries
 * ConcurrencyCheck and RoundtripOriginal, so original values go back with any submitted change for
 * the server to compare.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.EmployeeExpenditureEntries {
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// 'ExpenseEntry' domain entity.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrato" +
        "r.EmployeeExpenditureEntries")]
    public sealed class ExpenseEntry : Entity {
        
        /// <summary>
        /// Backing fields hold only the current values; originals for the concurrency checks are
        /// kept by the base Entity when a change begins.
        /// </summary>
        private int _compId;
        
        private decimal? _currencyAmount;
        
        private string _currencyCode;
        
        private string _custName;
        
        private string _description;
        
        private string _empName;
        
        private Nullable<int> _jobID;
        
        private string _jobName;
        
        private int _recID;
        
        private Nullable<System.DateTime> _voucherDate;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ExpenseEntry"/> class.
        /// </summary>
        public ExpenseEntry() {
        }
        
        /// <summary>
        /// Gets or sets the 'CompId' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int CompId {
            get {
                return this._compId;
            }
            set {
                // Assigning the current value returns at once with no events, so rebinding the
                // same CompId never marks the entity as changed.
                if ((this._compId != value)) {
                    // Changing is raised before validation and storage, so the base Entity can
                    // snapshot the pre-change state while the field still holds the old value.
                    this.RaiseDataMemberChanging("CompId");
                    // If a validation rule fails, ValidationException is thrown here and _compId
                    // keeps its old value; only after a successful store does
                    // RaiseDataMemberChanged notify bindings.
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CurrencyAmount' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<decimal> CurrencyAmount {
            get {
                return this._currencyAmount;
            }
            set {
                // The comparison is lifted over nullable decimals: null to null counts as equal
                // and raises nothing, while null to 12.50 or 12.50 to null counts as a change.
                if ((this._currencyAmount != value)) {
                    this.RaiseDataMemberChanging("CurrencyAmount");
                    this.ValidateProperty("CurrencyAmount", value);
                    this._currencyAmount = value;
                    this.RaiseDataMemberChanged("CurrencyAmount");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CurrencyCode' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(3)]
        public string CurrencyCode {
            get {
                return this._currencyCode;
            }
            set {
                if ((this._currencyCode != value)) {
                    this.RaiseDataMemberChanging("CurrencyCode");
                    // StringLength(3) is enforced here: a four-character value such as "ABCD"
                    // throws and the previous code stays. Null passes, because StringLength does
                    // not reject null.
                    this.ValidateProperty("CurrencyCode", value);
                    this._currencyCode = value;
                    this.RaiseDataMemberChanged("CurrencyCode");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CustName' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(250)]
        public string CustName {
            get {
                return this._custName;
            }
            set {
                if ((this._custName != value)) {
                    this.RaiseDataMemberChanging("CustName");
                    // Values up to 250 characters pass; a 251-character name throws before the
                    // field changes.
                    this.ValidateProperty("CustName", value);
                    this._custName = value;
                    this.RaiseDataMemberChanged("CustName");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Description' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(1000)]
        public string Description {
            get {
                return this._description;
            }
            set {
                if ((this._description != value)) {
                    this.RaiseDataMemberChanging("Description");
                    // The 1000-character limit is applied here, in the same way as the shorter
                    // limits on the other strings.
                    this.ValidateProperty("Description", value);
                    this._description = value;
                    this.RaiseDataMemberChanged("Description");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'EmpName' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(255)]
        public string EmpName {
            get {
                return this._empName;
            }
            set {
                if ((this._empName != value)) {
                    this.RaiseDataMemberChanging("EmpName");
                    // Besides the 255-character limit, Required rejects null, empty and
                    // whitespace-only names, yet a new ExpenseEntry still starts with EmpName null
                    // until a value is assigned.
                    this.ValidateProperty("EmpName", value);
                    this._empName = value;
                    this.RaiseDataMemberChanged("EmpName");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'JobID' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> JobID {
            get {
                return this._jobID;
            }
            set {
                // JobID is the key member. It skips RaiseDataMemberChanging and
                // RaiseDataMemberChanged, so a change is reported only through
                // RaisePropertyChanged and not through the data-member change path.
                if ((this._jobID != value)) {
                    // ValidateProperty also applies Editable(false, AllowInitialValue=true), so
                    // the allowed first assignment and the rejected later edits are decided here,
                    // before the field is written.
                    this.ValidateProperty("JobID", value);
                    this._jobID = value;
                    this.RaisePropertyChanged("JobID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'JobName' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        
        /// <summary>
        /// Gets or sets the 'RecID' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int RecID {
            get {
                return this._recID;
            }
            set {
                if ((this._recID != value)) {
                    // A new RecID also changes the value GetIdentity returns.
                    this.RaiseDataMemberChanging("RecID");
                    this.ValidateProperty("RecID", value);
                    this._recID = value;
                    this.RaiseDataMemberChanged("RecID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'VoucherDate' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<System.DateTime> VoucherDate {
            get {
                return this._voucherDate;
            }
            set {
                if ((this._voucherDate != value)) {
                    this.RaiseDataMemberChanging("VoucherDate");
                    this.ValidateProperty("VoucherDate", value);
                    this._voucherDate = value;
                    this.RaiseDataMemberChanged("VoucherDate");
                }
            }
        }
        
        /// <summary>
        /// Computes the value of the entity's unique identifier.
        /// </summary>
        /// <returns>An object containing the entity's key values.</returns>
        public override object GetIdentity() {
            // Identity is the boxed RecID alone; for example, an entry with RecID 7 reports
            // identity 7 whatever its other fields hold.
            return this._recID;
        }
    }
}
