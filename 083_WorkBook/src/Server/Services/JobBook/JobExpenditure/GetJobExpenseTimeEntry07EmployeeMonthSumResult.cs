/*
 * Holds one row of a per-employee, per-month summary of a job's time entries: the month-end date
 * and its text, employee id and name, registered hours, cost and sale totals, currency code and
 * job id. The identity is built from EmpId, Jobid and RegMonth together, but only once RegMonth
 * has a value. Each setter skips an unchanged value, validates through the Entity base, writes the
 * field and then raises a change notification, in that order. Every property is marked
 * ReadOnly(true), and only the three key properties allow an initial value.
 */
namespace WorkBook.Server.Services.JobBook.JobExpenditure {
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    using WorkBook.Server;
    using WorkBook.Server.CustomAttributes;
    
    
    /// <summary>
    /// Result entity type for the job expense time entry employee month sum query.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobExpenditure")]
    [GridDefaultVisibility(false)]
    public sealed class GetJobExpenseTimeEntry07EmployeeMonthSumResult : Entity {
        
        private decimal? _costTotal;
        
        private string _currencyCode;
        
        /// <summary>
        /// First part of the composite identity, with _jobid and _regMonth; it reads 0 until set.
        /// </summary>
        private int _empId;
        
        private string _empName;
        
        /// <summary>
        /// Second key part. Because it is in the key here, the same month can appear once for each
        /// job and employee.
        /// </summary>
        private int _jobid;
        
        private string _monthText;
        
        private decimal? _regHrs;
        
        /// <summary>
        /// Decides whether any identity exists: while it is null, GetIdentity returns null even if
        /// both ids are set.
        /// </summary>
        private DateTime? _regMonth;
        
        private decimal? _saleTotal;

        /// <summary>
        /// Initializes a new instance of the <see cref="GetJobExpenseTimeEntry07EmployeeMonthSumResult"/> class.
        /// </summary>
        public GetJobExpenseTimeEntry07EmployeeMonthSumResult() {
        }
        
        /// <summary>
        /// Gets the Key for this entity.
        /// </summary>
        public override object GetIdentity() {
            // The two int ids always hold some value, so only the month can be missing. An entity
            // still waiting for RegMonth reports no identity instead of a partial key.
            if ((this._regMonth == null)) {
                return null;
            }
            // Arguments go in the order EmpId, Jobid, RegMonth. Example: EmpId 5, Jobid 12 and one
            // month-end date give one key. The same employee and job in the next month give
            // another, and employee 6 in the same month a third.
            return EntityKey.Create(this._empId, this._jobid, this._regMonth);
        }
        
        /// <summary>
        /// Gets the CostTotal value.
        /// </summary>
        [ColumnDisplayIndex(5)]
        [ColumnHeader("IDS_COLUMNHEADER_COSTTOTAL")]
        [DataMember()]
        [DecimalColumn(Tag="SysVar118")]
        [Editable(false)]
        [ReadOnly(true)]
        public decimal? CostTotal {
            get {
                return this._costTotal;
            }
            set {
                // Lifted decimal comparison: 100.0 and 100.00 are equal, so no event fires, but
                // null to 0 is a change.
                if ((this._costTotal != value)) {
                    // Validation comes before the write, so if it throws, the field and listeners
                    // are left untouched.
                    this.ValidateProperty("CostTotal", value);
                    this._costTotal = value;
                    this.RaisePropertyChanged("CostTotal");
                }
            }
        }
        
        /// <summary>
        /// Gets the CurrencyCode value.
        /// </summary>
        [ColumnDisplayIndex(4)]
        [ColumnHeaderStyle("CurrencyHeader")]
        [DataMember()]
        [Editable(false)]
        [ReadOnly(true)]
        public string CurrencyCode {
            get {
                return this._currencyCode;
            }
            set {
                // String != compares contents, not references, so an equal code from another
                // instance is ignored.
                if ((this._currencyCode != value)) {
                    this.ValidateProperty("CurrencyCode", value);
                    this._currencyCode = value;
                    this.RaisePropertyChanged("CurrencyCode");
                }
            }
        }
        
        /// <summary>
        /// Gets the EmpId value.
        /// </summary>
        [ColumnDisplayIndex(8)]
        [ColumnHeader("IDS_COLUMNHEADER_EMPID")]
        [ColumnVisible(false)]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.Key()]
        [ReadOnly(true)]
        [RoundtripOriginal()]
        public int EmpId {
            get {
                return this._empId;
            }
            set {
                // EmpId is a key part, so a new value here also changes what GetIdentity returns
                // once RegMonth is set.
                if ((this._empId != value)) {
                    this.ValidateProperty("EmpId", value);
                    // Stored before the notification, so listeners read the new id.
                    this._empId = value;
                    this.RaisePropertyChanged("EmpId");
                }
            }
        }
        
        /// <summary>
        /// Gets the EmpName value.
        /// </summary>
        [ColumnDisplayIndex(1)]
        [ColumnHeader("IDS_COLUMNHEADER_EMPLOYEE")]
        [DataMember()]
        [Editable(false)]
        [ReadOnly(true)]
        public string EmpName {
            get {
                return this._empName;
            }
            set {
                // Null and the empty string count as different here, so switching between them
                // raises a notification.
                if ((this._empName != value)) {
                    this.ValidateProperty("EmpName", value);
                    this._empName = value;
                    this.RaisePropertyChanged("EmpName");
                }
            }
        }
        
        /// <summary>
        /// Gets the Jobid value.
        /// </summary>
        [ColumnDisplayIndex(7)]
        [ColumnHeader("IDS_COLUMNHEADER_JOBID234")]
        [ColumnVisible(false)]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.Key()]
        [ReadOnly(true)]
        [RoundtripOriginal()]
        public int Jobid {
            get {
                return this._jobid;
            }
            set {
                // Also a key part. Set it along with EmpId and RegMonth before relying on the
                // entity's identity.
                if ((this._jobid != value)) {
                    this.ValidateProperty("Jobid", value);
                    this._jobid = value;
                    this.RaisePropertyChanged("Jobid");
                }
            }
        }
        
        /// <summary>
        /// Gets the MonthText value.
        /// </summary>
        [ColumnDisplayIndex(2)]
        [ColumnHeader("IDS_COLUMNHEADER_MONTHNAME")]
        [DataMember()]
        [Editable(false)]
        [ReadOnly(true)]
        public string MonthText {
            get {
                return this._monthText;
            }
            set {
                // Only the text changes here. RegMonth and the identity are left as they were.
                if ((this._monthText != value)) {
                    this.ValidateProperty("MonthText", value);
                    this._monthText = value;
                    this.RaisePropertyChanged("MonthText");
                }
            }
        }
        
        /// <summary>
        /// Gets the RegHrs value.
        /// </summary>
        [ColumnDisplayIndex(3)]
        [ColumnHeader("IDS_COLUMNHEADER_HOURS")]
        [DataMember()]
        [DecimalColumn()]
        [Editable(false)]
        [ReadOnly(true)]
        public decimal? RegHrs {
            get {
                return this._regHrs;
            }
            set {
                // Null to 0 counts as a change, while 7.50 replacing 7.5 does not.
                if ((this._regHrs != value)) {
                    this.ValidateProperty("RegHrs", value);
                    this._regHrs = value;
                    this.RaisePropertyChanged("RegHrs");
                }
            }
        }
        
        /// <summary>
        /// Gets the RegMonth value.
        /// </summary>
        [ColumnDisplayIndex(0)]
        [ColumnHeader("IDS_COLUMNHEADER_MONTHENDDATE")]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.Key()]
        [ReadOnly(true)]
        [RoundtripOriginal()]
        public DateTime? RegMonth {
            get {
                return this._regMonth;
            }
            set {
                // DateTime equality looks at ticks only, so a value that differs only in Kind is
                // treated as unchanged.
                if ((this._regMonth != value)) {
                    this.ValidateProperty("RegMonth", value);
                    // From here a non-null month lets GetIdentity build the three-part key, and a
                    // null one makes it return null again.
                    this._regMonth = value;
                    this.RaisePropertyChanged("RegMonth");
                }
            }
        }
        
        /// <summary>
        /// Gets the SaleTotal value.
        /// </summary>
        [ColumnDisplayIndex(6)]
        [ColumnHeader("IDS_COLUMNHEADER_SALETOTAL")]
        [DataMember()]
        [DecimalColumn(Tag="SysVar119")]
        [Editable(false)]
        [ReadOnly(true)]
        public decimal? SaleTotal {
            get {
                return this._saleTotal;
            }
            set {
                // Same nullable decimal check as CostTotal. Unchanged amounts do not reach
                // validation.
                if ((this._saleTotal != value)) {
                    this.ValidateProperty("SaleTotal", value);
                    this._saleTotal = value;
                    this.RaisePropertyChanged("SaleTotal");
                }
            }
        }
    }
}
