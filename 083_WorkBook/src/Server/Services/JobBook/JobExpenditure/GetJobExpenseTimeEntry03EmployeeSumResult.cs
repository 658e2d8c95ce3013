/*
 * Represents one read-only result row holding per-employee registered hours and cost and sale
 * totals, together with a company initial, employee name, currency code and the employee and job
 * numbers, as a RIA Services Entity. Every setter follows one chain: leave if unchanged, call the
 * Changing hook with the new value, validate, store, raise PropertyChanged, then call the Changed
 * hook. GetIdentity returns the EmpId key, so rows are told apart by employee number alone. The
 * partial hooks and OnCreated are optional extension points for another part of this class.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using WorkBook.Server.CustomAttributes;


namespace WorkBook.Server.Services.JobBook.JobExpenditure
{
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobExpenditure")]
    [GridDefaultVisibility(false)]
    public sealed partial class GetJobExpenseTimeEntry03EmployeeSumResult : Entity
    {
        
        #region Extensibility Method Definitions
    
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        /// <summary>
        /// Hooks come in Changing/Changed pairs, one pair per property. A Changing hook can read
        /// both the stored field and the incoming value because it runs before validation and
        /// assignment.
        /// </summary>
        partial void OnCompInitialChanging(string value);
        partial void OnCompInitialChanged();
        partial void OnCostTotalChanging(Nullable<decimal> value);
        partial void OnCostTotalChanged();
        partial void OnCurrencyCodeChanging(string value);
        partial void OnCurrencyCodeChanged();
        partial void OnEmpIdChanging(int value);
        partial void OnEmpIdChanged();
        partial void OnEmpNameChanging(string value);
        partial void OnEmpNameChanged();
        partial void OnJobIdChanging(int value);
        partial void OnJobIdChanged();
        partial void OnRegHrsChanging(Nullable<decimal> value);
        partial void OnRegHrsChanged();
        partial void OnSaleTotalChanging(Nullable<decimal> value);
        partial void OnSaleTotalChanged();
    
        #endregion
        
        /// <summary>
        /// Only OnCreated runs here. The strings and decimals stay null, and EmpId and JobId stay
        /// 0, until they are assigned.
        /// </summary>
        public GetJobExpenseTimeEntry03EmployeeSumResult()
        {
            this.OnCreated();
        }
        /// <summary>
        /// CompInitial sits at display index 0. Indices in this class run 0 to 7 with none
        /// repeated, and EmpId and JobId are the ones marked not visible.
        /// </summary>
        [ColumnHeader("IDS_COLUMNHEADER_COMPANY")]
        [ColumnDisplayIndex(0)]
        [Editable(false, AllowInitialValue = false)]
        [ReadOnly(true)]
        [DataMember()]
        public string CompInitial
        {
            get
            {
                return this._compInitial;
            }
            set
            {
                // An equal string leaves the setter at once, so a repeat assignment raises no
                // validation error and no PropertyChanged.
                if ((this._compInitial != value))
                {
                    this.OnCompInitialChanging(value);
                    this.ValidateProperty("CompInitial", value);
                    this._compInitial = value;
                    this.RaisePropertyChanged("CompInitial");
                    this.OnCompInitialChanged();
                }
            }
        }
        private string _compInitial;
        
        [ColumnHeader("IDS_COLUMNHEADER_COSTTOTAL")]
        [ColumnDisplayIndex(5)]
        [Editable(false, AllowInitialValue = false)]
        [ReadOnly(true)]
        [DataMember()]
        [DecimalColumn(Tag="SysVar118")]
        public Nullable<decimal> CostTotal
        {
            get
            {
                return this._costTotal;
            }
            set
            {
                // For Nullable<decimal>, 0m and null differ, so clearing a cost of 0 to null runs
                // the full chain. Setting 10m to 10.0m compares equal, so the old representation
                // is kept.
                if ((this._costTotal != value))
                {
                    this.OnCostTotalChanging(value);
                    this.ValidateProperty("CostTotal", value);
                    this._costTotal = value;
                    this.RaisePropertyChanged("CostTotal");
                    this.OnCostTotalChanged();
                }
            }
        }
        private Nullable<decimal> _costTotal;
        
        /// <summary>
        /// CurrencyCode uses a header style instead of a header key, and its index 4 places it
        /// after the hours (3) and before the cost total (5).
        /// </summary>
        [ColumnHeaderStyle("CurrencyHeader")]
        [ColumnDisplayIndex(4)]
        [Editable(false, AllowInitialValue = false)]
        [ReadOnly(true)]
        [DataMember()]
        public string CurrencyCode
        {
            get
            {
                return this._currencyCode;
            }
            set
            {
                if ((this._currencyCode != value))
                {
                    this.OnCurrencyCodeChanging(value);
                    this.ValidateProperty("CurrencyCode", value);
                    this._currencyCode = value;
                    this.RaisePropertyChanged("CurrencyCode");
                    this.OnCurrencyCodeChanged();
                }
            }
        }
        private string _currencyCode;
        
        /// <summary>
        /// EmpId is the Key and the only property whose Editable attribute permits an initial
        /// value. RoundtripOriginal sends its original value back with the entity alongside the
        /// current one.
        /// </summary>
        [ColumnHeader("IDS_COLUMNHEADER_EMPID")]
        [ColumnDisplayIndex(1)]
        [ColumnVisible(false)]
        [Editable(false, AllowInitialValue = true)]
        [ReadOnly(true)]
        [Key()]
        [DataMember()]
        [RoundtripOriginal()]
        public int EmpId
        {
            get
            {
                return this._empId;
            }
            set
            {
                if ((this._empId != value))
                {
                    // OnEmpIdChanging runs before ValidateProperty, so a hook that throws stops
                    // the change before validation or storage; the same order holds in every
                    // setter here.
                    this.OnEmpIdChanging(value);
                    this.ValidateProperty("EmpId", value);
                    this._empId = value;
                    this.RaisePropertyChanged("EmpId");
                    this.OnEmpIdChanged();
                }
            }
        }
        private int _empId;
        
        [ColumnHeader("IDS_COLUMNHEADER_EMPLOYEE")]
        [ColumnDisplayIndex(2)]
        [Editable(false, AllowInitialValue = false)]
        [ReadOnly(true)]
        [DataMember()]
        public string EmpName
        {
            get
            {
                return this._empName;
            }
            set
            {
                if ((this._empName != value))
                {
                    this.OnEmpNameChanging(value);
                    this.ValidateProperty("EmpName", value);
                    this._empName = value;
                    this.RaisePropertyChanged("EmpName");
                    this.OnEmpNameChanged();
                }
            }
        }
        private string _empName;
        
        /// <summary>
        /// JobId is hidden at the last display index, 7, and plays no part in identity.
        /// </summary>
        [ColumnHeader("IDS_COLUMNHEADER_JOBID")]
        [ColumnDisplayIndex(7)]
        [ColumnVisible(false)]
        [Editable(false, AllowInitialValue = false)]
        [ReadOnly(true)]
        [DataMember()]
        public int JobId
        {
            get
            {
                return this._jobId;
            }
            set
            {
                if ((this._jobId != value))
                {
                    this.OnJobIdChanging(value);
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaisePropertyChanged("JobId");
                    this.OnJobIdChanged();
                }
            }
        }
        private int _jobId;
        
        [ColumnHeader("IDS_COLUMNHEADER_HOURS")]
        [ColumnDisplayIndex(3)]
        [Editable(false, AllowInitialValue = false)]
        [ReadOnly(true)]
        [DataMember()]
        [DecimalColumn()]
        public Nullable<decimal> RegHrs
        {
            get
            {
                return this._regHrs;
            }
            set
            {
                // Uses the same lifted comparison as CostTotal: setting RegHrs to the value it
                // already has, including null to null, does nothing.
                if ((this._regHrs != value))
                {
                    this.OnRegHrsChanging(value);
                    this.ValidateProperty("RegHrs", value);
                    this._regHrs = value;
                    this.RaisePropertyChanged("RegHrs");
                    this.OnRegHrsChanged();
                }
            }
        }
        private Nullable<decimal> _regHrs;
        
        [ColumnHeader("IDS_COLUMNHEADER_SALETOTAL")]
        [ColumnDisplayIndex(6)]
        [Editable(false, AllowInitialValue = false)]
        [ReadOnly(true)]
        [DataMember()]
        [DecimalColumn(Tag="SysVar119")]
        public Nullable<decimal> SaleTotal
        {
            get
            {
                return this._saleTotal;
            }
            set
            {
                if ((this._saleTotal != value))
                {
                    this.OnSaleTotalChanging(value);
                    this.ValidateProperty("SaleTotal", value);
                    this._saleTotal = value;
                    this.RaisePropertyChanged("SaleTotal");
                    this.OnSaleTotalChanged();
                }
            }
        }
        private Nullable<decimal> _saleTotal;
        
        /// <summary>
        /// Returns the boxed _empId. Rows are matched by employee number only, so two rows with
        /// equal EmpId but different JobId or CompInitial share an identity.
        /// </summary>
        public override object GetIdentity()
        {
            return this._empId;
        }
    }
}
