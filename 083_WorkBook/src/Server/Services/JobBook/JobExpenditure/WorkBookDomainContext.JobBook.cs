/*
 * Read-only client entity for one summary row holding a department name, company initials,
 * employee and job ids, hours, cost and sale totals and a currency code. Every property carries
 * grid metadata (a resource-key header or header style, a display index, read-only and
 * non-editable flags). Each setter only checks for a change, validates, stores the value and
 * raises property-changed, with no changing/changed pair. The key and identity are EmpId alone.
 */
namespace WorkBook.Server.Services.JobBook.JobExpenditure {
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;
using System.ServiceModel.DomainServices.Client.ApplicationServices;
using System.Windows.Browser;
using WorkBook.Server;
using WorkBook.Server.CustomAttributes;


    /// <summary>
    /// The 'GetJobExpenseTimeEntry14DepartmentSumResult' structural type.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobExpenditure")]
    [GridDefaultVisibility(false)]
    public sealed class GetJobExpenseTimeEntry14DepartmentSumResult : Entity {
        /// <summary>
        /// Backing fields; EmpId and JobId are plain ints and read 0 until set, while hours and
        /// totals are nullable and may stay null.
        /// </summary>
        private string _afdNavn;
        private string _compInitial;
        private decimal? _costTotal;
        private string _currencyCode;
        private int _empId;
        private int _jobId;
        private decimal? _regHrs;
        private decimal? _saleTotal;
        
        /// <summary>
        /// Initializes a new instance of the GetJobExpenseTimeEntry14DepartmentSumResult class.
        /// </summary>
        public GetJobExpenseTimeEntry14DepartmentSumResult() {
        }
        
        /// <summary>
        /// Display indices across the properties run 0 to 7: CompInitial 0, EmpId 1, AfdNavn 2,
        /// RegHrs 3, CurrencyCode 4, CostTotal 5, SaleTotal 6 and JobId 7, with EmpId and JobId
        /// also marked ColumnVisible(false).
        /// </summary>
        [DataMember()]
        [ColumnHeader("IDS_VIEWS_FINANCEADMINISTRATION_JOURNALPOSTING_DATAGRIDTEMPLATECOLUMN_DEPARTMENT")]
        [ColumnDisplayIndex(2)]
        [ReadOnly(true)]
        [Editable(false)]
        public string AfdNavn {
            get {
                return this._afdNavn;
            }
            set {
                if ((this._afdNavn != value)) {
                    // Validation precedes the store, so a value that makes it throw never reaches
                    // the field and no PropertyChanged is raised.
                    this.ValidateProperty("AfdNavn", value);
                    this._afdNavn = value;
                    this.RaisePropertyChanged("AfdNavn");
                }
            }
        }
        
        [DataMember()]
        [ColumnHeader("IDS_COLUMNHEADER_COMPANY")]
        [ColumnDisplayIndex(0)]
        [ReadOnly(true)]
        [Editable(false)]
        public string CompInitial {
            get {
                return this._compInitial;
            }
            set {
                if ((this._compInitial != value)) {
                    this.ValidateProperty("CompInitial", value);
                    this._compInitial = value;
                    this.RaisePropertyChanged("CompInitial");
                }
            }
        }
        
        /// <summary>
        /// CostTotal and SaleTotal carry DecimalColumn with distinct Tag values, while RegHrs uses
        /// DecimalColumn with no tag.
        /// </summary>
        [DataMember()]
        [ColumnHeader("IDS_COLUMNHEADER_COSTTOTAL")]
        [DecimalColumn(Tag="SysVar118")]
        [ColumnDisplayIndex(5)]
        [ReadOnly(true)]
        [Editable(false)]
        public decimal? CostTotal {
            get {
                return this._costTotal;
            }
            set {
                // The comparison is lifted over decimal?, so null to null is no change, while 0m
                // to null is one and raises PropertyChanged for CostTotal.
                if ((this._costTotal != value)) {
                    this.ValidateProperty("CostTotal", value);
                    this._costTotal = value;
                    this.RaisePropertyChanged("CostTotal");
                }
            }
        }
        
        /// <summary>
        /// CurrencyCode is the only property with no ColumnHeader key; it takes a ColumnHeaderStyle
        /// instead.
        /// </summary>
        [DataMember()]
        [ColumnHeaderStyle("CurrencyHeader")]
        [ColumnDisplayIndex(4)]
        [ReadOnly(true)]
        [Editable(false)]
        public string CurrencyCode {
            get {
                return this._currencyCode;
            }
            set {
                if ((this._currencyCode != value)) {
                    this.ValidateProperty("CurrencyCode", value);
                    this._currencyCode = value;
                    this.RaisePropertyChanged("CurrencyCode");
                }
            }
        }
        
        /// <summary>
        /// EmpId is the only Key member and the only property with AllowInitialValue=true, so it
        /// can be given when the row is first filled. JobId is not part of the key, so two rows
        /// with equal EmpId have equal identity whatever their JobId.
        /// </summary>
        [DataMember()]
        [Key()]
        [RoundtripOriginal()]
        [ColumnHeader("IDS_COLUMNHEADER_EMPID")]
        [ColumnDisplayIndex(1)]
        [ColumnVisible(false)]
        [ReadOnly(true)]
        [Editable(false, AllowInitialValue=true)]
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
        
        [DataMember()]
        [ColumnHeader("IDS_COLUMNHEADER_JOBID")]
        [ColumnDisplayIndex(7)]
        [ColumnVisible(false)]
        [ReadOnly(true)]
        [Editable(false)]
        public int JobId {
            get {
                return this._jobId;
            }
            set {
                // An int comparison, so setting JobId to the value it already holds, including the
                // default 0, raises nothing.
                if ((this._jobId != value)) {
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaisePropertyChanged("JobId");
                }
            }
        }
        
        [DataMember()]
        [ColumnHeader("IDS_COLUMNHEADER_HOURS")]
        [DecimalColumn()]
        [ColumnDisplayIndex(3)]
        [ReadOnly(true)]
        [Editable(false)]
        public decimal? RegHrs {
            get {
                return this._regHrs;
            }
            set {
                if ((this._regHrs != value)) {
                    this.ValidateProperty("RegHrs", value);
                    this._regHrs = value;
                    this.RaisePropertyChanged("RegHrs");
                }
            }
        }
        
        [DataMember()]
        [ColumnHeader("IDS_COLUMNHEADER_SALETOTAL")]
        [DecimalColumn(Tag="SysVar119")]
        [ColumnDisplayIndex(6)]
        [ReadOnly(true)]
        [Editable(false)]
        public decimal? SaleTotal {
            get {
                return this._saleTotal;
            }
            set {
                if ((this._saleTotal != value)) {
                    this.ValidateProperty("SaleTotal", value);
                    this._saleTotal = value;
                    this.RaisePropertyChanged("SaleTotal");
                }
            }
        }
        
        /// <summary>
        /// Identity is the boxed EmpId, matching the single Key attribute on the type.
        /// </summary>
        public override object GetIdentity() {
            return _empId;
        }
    }
}
