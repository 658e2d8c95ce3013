/*
 * Holds one row of a monthly summary of a job's time entries: a month-end date and its text,
 * registered hours, cost and sale totals, a currency code and the job id. Every setter runs in the
 * same order: skip an unchanged value, validate through the Entity base, store it, then raise a
 * change notification. The identity is the month date alone, so RegMonth is what tells rows apart.
 * Every property is marked ReadOnly(true) and non-editable, and only RegMonth, the key, also
 * allows an initial value.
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
    /// Result entity type for the job expense time entry month sum query.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobExpenditure")]
    [GridDefaultVisibility(false)]
    public sealed class GetJobExpenseTimeEntry06MonthSumResult : Entity {
        
        /// <summary>
        /// Nullable, so a month with no cost stays null rather than 0; null and 0 count as
        /// different values in the setter.
        /// </summary>
        private decimal? _costTotal;
        
        private string _currencyCode;
        
        /// <summary>
        /// Plain int that reads 0 until it is set; it plays no part in GetIdentity here.
        /// </summary>
        private int _jobid;
        
        private string _monthText;
        
        private decimal? _regHrs;
        
        /// <summary>
        /// Backing field for the key; GetIdentity hands it back boxed, so a null month means no
        /// identity.
        /// </summary>
        private DateTime? _regMonth;
        
        private decimal? _saleTotal;

        /// <summary>
        /// Initializes a new instance of the <see cref="GetJobExpenseTimeEntry06MonthSumResult"/> class.
        /// </summary>
        public GetJobExpenseTimeEntry06MonthSumResult() {
        }
        
        /// <summary>
        /// Gets the Key for this entity.
        /// </summary>
        public override object GetIdentity() {
            // Boxing a null DateTime? gives null, so an entity without a month has no identity.
            // Two rows with the same month date share one identity even when Jobid differs.
            return this._regMonth;
        }
        
        /// <summary>
        /// Gets the CostTotal value.
        /// </summary>
        [ColumnDisplayIndex(4)]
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
                // Lifted decimal comparison ignores scale: 5.0 and 5.00 are equal, so no event
                // fires, while null to 0 counts as a change.
                if ((this._costTotal != value)) {
                    // Validation runs before the write, so if it throws, the old value stays and
                    // no notification is raised.
                    this.ValidateProperty("CostTotal", value);
                    this._costTotal = value;
                    // Raised only after the field holds the new value, so handlers that read
                    // CostTotal see the update.
                    this.RaisePropertyChanged("CostTotal");
                }
            }
        }
        
        /// <summary>
        /// Gets the CurrencyCode value.
        /// </summary>
        [ColumnDisplayIndex(3)]
        [ColumnHeaderStyle("CurrencyHeader")]
        [DataMember()]
        [Editable(false)]
        [ReadOnly(true)]
        public string CurrencyCode {
            get {
                return this._currencyCode;
            }
            set {
                // String != compares contents, so assigning an equal string held in another
                // instance changes nothing and raises no event.
                if ((this._currencyCode != value)) {
                    this.ValidateProperty("CurrencyCode", value);
                    this._currencyCode = value;
                    this.RaisePropertyChanged("CurrencyCode");
                }
            }
        }
        
        /// <summary>
        /// Gets the Jobid value.
        /// </summary>
        [ColumnDisplayIndex(6)]
        [ColumnHeader("IDS_COLUMNHEADER_JOBID234")]
        [ColumnVisible(false)]
        [DataMember()]
        [Editable(false)]
        [ReadOnly(true)]
        public int Jobid {
            get {
                return this._jobid;
            }
            set {
                // Int comparison, so setting 0 on a new entity is a no-op and raises nothing.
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
        [ColumnDisplayIndex(1)]
        [ColumnHeader("IDS_COLUMNHEADER_MONTHNAME")]
        [DataMember()]
        [Editable(false)]
        [ReadOnly(true)]
        public string MonthText {
            get {
                return this._monthText;
            }
            set {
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
        [ColumnDisplayIndex(2)]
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
                // Same scale-insensitive decimal check as CostTotal: 8.0 hours replacing 8 is not
                // stored and raises no event.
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
                // DateTime equality compares ticks only, so a value that differs just in its Kind
                // counts as unchanged and is not stored.
                if ((this._regMonth != value)) {
                    this.ValidateProperty("RegMonth", value);
                    this._regMonth = value;
                    // After this the new month is also the value GetIdentity returns.
                    this.RaisePropertyChanged("RegMonth");
                }
            }
        }
        
        /// <summary>
        /// Gets the SaleTotal value.
        /// </summary>
        [ColumnDisplayIndex(5)]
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
                // Null to a value, or a value to null, passes this check. Two equal amounts do
                // not.
                if ((this._saleTotal != value)) {
                    this.ValidateProperty("SaleTotal", value);
                    this._saleTotal = value;
                    this.RaisePropertyChanged("SaleTotal");
                }
            }
        }
    }
}
