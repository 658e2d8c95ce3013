/*
 * Represents one read-only result row per employee, as a RIA Services Entity. It carries that
 * employee's registered hours, cost sum and sale sum alongside allocated hours, share values, a
 * currency code, and the employee and job numbers. Most setters follow one chain: skip if
 * unchanged, call the Changing hook, validate, store, raise PropertyChanged, then call the Changed
 * hook. CostTotal and SaleSumTotal instead wrap validation and storage in RaiseDataMemberChanging
 * and RaiseDataMemberChanged, and they carry no column attributes. The class stores the share
 * values as received and computes none of them; GetIdentity returns the EmpId key.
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
    public sealed partial class GetJobExpenseTimeEntry05EmployeeShareResult : Entity
    {
        
        #region Extensibility Method Definitions
    
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        /// <summary>
        /// There are thirteen hook pairs, one per data member. Each Changing hook gets the new
        /// value before validation, and any hook left without a body elsewhere in the class is
        /// removed along with its call.
        /// </summary>
        partial void OnAllocatedHrsChanging(Nullable<decimal> value);
        partial void OnAllocatedHrsChanged();
        partial void OnCostSumEmpChanging(Nullable<decimal> value);
        partial void OnCostSumEmpChanged();
        partial void OnCostSumShareChanging(Nullable<decimal> value);
        partial void OnCostSumShareChanged();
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
        partial void OnRegHrsEmpChanging(Nullable<decimal> value);
        partial void OnRegHrsEmpChanged();
        partial void OnRegHrsShareChanging(Nullable<decimal> value);
        partial void OnRegHrsShareChanged();
        partial void OnSaleSumEmpChanging(Nullable<decimal> value);
        partial void OnSaleSumEmpChanged();
        partial void OnSaleSumShareChanging(Nullable<decimal> value);
        partial void OnSaleSumShareChanged();
        partial void OnSaleSumTotalChanging(Nullable<decimal> value);
        partial void OnSaleSumTotalChanged();
    
        #endregion
        
        /// <summary>
        /// Only OnCreated runs. The eleven string and nullable decimal members start as null, and
        /// EmpId and JobId start at 0.
        /// </summary>
        public GetJobExpenseTimeEntry05EmployeeShareResult()
        {
            this.OnCreated();
        }
        /// <summary>
        /// AllocatedHrs takes display index 1, right after EmpName. The displayed members use
        /// indices 0 to 4 and 6 to 11, while CostTotal and SaleSumTotal have none.
        /// </summary>
        [ColumnHeader("IDS_COLUMNHEADER_TOTALALLOCATEDHOURS")]
        [ColumnDisplayIndex(1)]
        [Editable(false, AllowInitialValue = false)]
        [ReadOnly(true)]
        [DataMember()]
        [DecimalColumn()]
        public Nullable<decimal> AllocatedHrs
        {
            get
            {
                return this._allocatedHrs;
            }
            set
            {
                // Null and 0 differ under the lifted !=, so going from no allocated hours to 0
                // runs the full chain. 8m to 8.00m is equal, so nothing changes.
                if ((this._allocatedHrs != value))
                {
                    this.OnAllocatedHrsChanging(value);
                    this.ValidateProperty("AllocatedHrs", value);
                    this._allocatedHrs = value;
                    this.RaisePropertyChanged("AllocatedHrs");
                    this.OnAllocatedHrsChanged();
                }
            }
        }
        private Nullable<decimal> _allocatedHrs;
        
        /// <summary>
        /// CostSumEmp is shown under the cost-total header key at display index 8, while the member
        /// actually named CostTotal has no column attributes.
        /// </summary>
        [ColumnHeader("IDS_COLUMNHEADER_COSTTOTAL")]
        [ColumnDisplayIndex(8)]
        [Editable(false, AllowInitialValue = false)]
        [ReadOnly(true)]
        [DataMember()]
        [DecimalColumn(Tag="SysVar118")]
        public Nullable<decimal> CostSumEmp
        {
            get
            {
                return this._costSumEmp;
            }
            set
            {
                if ((this._costSumEmp != value))
                {
                    this.OnCostSumEmpChanging(value);
                    this.ValidateProperty("CostSumEmp", value);
                    this._costSumEmp = value;
                    this.RaisePropertyChanged("CostSumEmp");
                    this.OnCostSumEmpChanged();
                }
            }
        }
        private Nullable<decimal> _costSumEmp;
        
        /// <summary>
        /// CostSumShare is marked as a percentage column with the same tag as CostSumEmp. This
        /// class only stores the value, so it is not recomputed when CostSumEmp or CostTotal
        /// changes.
        /// </summary>
        [ColumnHeader("IDS_COLUMNHEADER_COSTSUMSHARE")]
        [ColumnDisplayIndex(9)]
        [Editable(false, AllowInitialValue = false)]
        [ReadOnly(true)]
        [DataMember()]
        [PercentageColumn(Tag="SysVar118")]
        public Nullable<decimal> CostSumShare
        {
            get
            {
                return this._costSumShare;
            }
            set
            {
                if ((this._costSumShare != value))
                {
                    this.OnCostSumShareChanging(value);
                    this.ValidateProperty("CostSumShare", value);
                    this._costSumShare = value;
                    this.RaisePropertyChanged("CostSumShare");
                    this.OnCostSumShareChanged();
                }
            }
        }
        private Nullable<decimal> _costSumShare;
        
        /// <summary>
        /// CostTotal carries only DataMember, with no ColumnHeader, ColumnDisplayIndex, Editable or
        /// ReadOnly. It travels with the row but is not one of the columns configured here.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> CostTotal
        {
            get
            {
                return this._costTotal;
            }
            set
            {
                // The same unchanged-value guard as in the other setters applies, so an equal
                // value raises neither data-member notice.
                if ((this._costTotal != value))
                {
                    this.OnCostTotalChanging(value);
                    // RaiseDataMemberChanging comes before validation and RaiseDataMemberChanged
                    // after the store. If ValidateProperty throws, _costTotal keeps its old value
                    // and neither RaiseDataMemberChanged nor OnCostTotalChanged is reached.
                    this.RaiseDataMemberChanging("CostTotal");
                    this.ValidateProperty("CostTotal", value);
                    this._costTotal = value;
                    this.RaiseDataMemberChanged("CostTotal");
                    this.OnCostTotalChanged();
                }
            }
        }
        private Nullable<decimal> _costTotal;
        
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
        /// EmpId is the Key, hidden at the last display index, 11, and it is the only member whose
        /// Editable attribute permits an initial value. RoundtripOriginal sends its original value
        /// back with the entity.
        /// </summary>
        [ColumnHeader("IDS_COLUMNHEADER_EMPID")]
        [ColumnDisplayIndex(11)]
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
                // Assigning the employee number it already has does nothing, so neither hook runs
                // and the key keeps its value.
                if ((this._empId != value))
                {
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
        [ColumnDisplayIndex(0)]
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
        /// JobId is hidden at index 10 and is not part of the key, so rows for the same employee
        /// share an identity whatever their JobId.
        /// </summary>
        [ColumnHeader("IDS_COLUMNHEADER_JOBID")]
        [ColumnDisplayIndex(10)]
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
        
        [ColumnHeader("IDS_COLUMNHEADER_REGHOURS")]
        [ColumnDisplayIndex(2)]
        [Editable(false, AllowInitialValue = false)]
        [ReadOnly(true)]
        [DataMember()]
        [DecimalColumn()]
        public Nullable<decimal> RegHrsEmp
        {
            get
            {
                return this._regHrsEmp;
            }
            set
            {
                if ((this._regHrsEmp != value))
                {
                    this.OnRegHrsEmpChanging(value);
                    this.ValidateProperty("RegHrsEmp", value);
                    this._regHrsEmp = value;
                    this.RaisePropertyChanged("RegHrsEmp");
                    this.OnRegHrsEmpChanged();
                }
            }
        }
        private Nullable<decimal> _regHrsEmp;
        
        /// <summary>
        /// RegHrsShare uses PercentageColumn without a tag, unlike the cost and sale shares. Its
        /// value is stored as given, and no relation to RegHrsEmp or AllocatedHrs is enforced here.
        /// </summary>
        [ColumnHeader("IDS_COLUMNHEADER_REGHOURSSHARE")]
        [ColumnDisplayIndex(3)]
        [Editable(false, AllowInitialValue = false)]
        [ReadOnly(true)]
        [DataMember()]
        [PercentageColumn()]
        public Nullable<decimal> RegHrsShare
        {
            get
            {
                return this._regHrsShare;
            }
            set
            {
                if ((this._regHrsShare != value))
                {
                    this.OnRegHrsShareChanging(value);
                    this.ValidateProperty("RegHrsShare", value);
                    this._regHrsShare = value;
                    this.RaisePropertyChanged("RegHrsShare");
                    this.OnRegHrsShareChanged();
                }
            }
        }
        private Nullable<decimal> _regHrsShare;
        
        [ColumnHeader("IDS_COLUMNHEADER_SALESUM")]
        [ColumnDisplayIndex(6)]
        [Editable(false, AllowInitialValue = false)]
        [ReadOnly(true)]
        [DataMember()]
        [DecimalColumn(Tag="SysVar119")]
        public Nullable<decimal> SaleSumEmp
        {
            get
            {
                return this._saleSumEmp;
            }
            set
            {
                // The guard works as in the other setters: 0m to 0.00m compares equal and is not
                // stored, so the field keeps its earlier scale.
                if ((this._saleSumEmp != value))
                {
                    this.OnSaleSumEmpChanging(value);
                    this.ValidateProperty("SaleSumEmp", value);
                    this._saleSumEmp = value;
                    this.RaisePropertyChanged("SaleSumEmp");
                    this.OnSaleSumEmpChanged();
                }
            }
        }
        private Nullable<decimal> _saleSumEmp;
        
        /// <summary>
        /// SaleSumShare carries the same tag as SaleSumEmp and sits right after it at index 7.
        /// </summary>
        [ColumnHeader("IDS_COLUMNHEADER_SALESUMSHARE")]
        [ColumnDisplayIndex(7)]
        [Editable(false, AllowInitialValue = false)]
        [ReadOnly(true)]
        [DataMember()]
        [PercentageColumn(Tag="SysVar119")]
        public Nullable<decimal> SaleSumShare
        {
            get
            {
                return this._saleSumShare;
            }
            set
            {
                if ((this._saleSumShare != value))
                {
                    this.OnSaleSumShareChanging(value);
                    this.ValidateProperty("SaleSumShare", value);
                    this._saleSumShare = value;
                    this.RaisePropertyChanged("SaleSumShare");
                    this.OnSaleSumShareChanged();
                }
            }
        }
        private Nullable<decimal> _saleSumShare;
        
        /// <summary>
        /// SaleSumTotal mirrors CostTotal: it has only DataMember, and its setter wraps validation
        /// and storage in the data-member notices instead of RaisePropertyChanged.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> SaleSumTotal
        {
            get
            {
                return this._saleSumTotal;
            }
            set
            {
                if ((this._saleSumTotal != value))
                {
                    this.OnSaleSumTotalChanging(value);
                    // This notice comes after OnSaleSumTotalChanging and before validation, so the
                    // hook has already run if validation then throws. In that case _saleSumTotal
                    // is unchanged and RaiseDataMemberChanged is skipped.
                    this.RaiseDataMemberChanging("SaleSumTotal");
                    this.ValidateProperty("SaleSumTotal", value);
                    this._saleSumTotal = value;
                    this.RaiseDataMemberChanged("SaleSumTotal");
                    this.OnSaleSumTotalChanged();
                }
            }
        }
        private Nullable<decimal> _saleSumTotal;
        
        /// <summary>
        /// Returns the boxed _empId, which is 0 for a row whose key was never set. Rows with equal
        /// EmpId share an identity even if their totals or shares differ.
        /// </summary>
        public override object GetIdentity()
        {
            return this._empId;
        }
    }
}
