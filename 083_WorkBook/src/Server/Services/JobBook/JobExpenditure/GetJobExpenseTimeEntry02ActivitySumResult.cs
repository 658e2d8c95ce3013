/*
 * Represents one read-only result row that pairs an activity's text with its registered hours,
 * currency code, and cost and sale totals, plus the job and activity numbers, as a RIA Services
 * Entity. Every property setter runs the same chain: return early if the value is unchanged, call
 * the Changing hook with the new value, validate, store the field, raise PropertyChanged, then
 * call the Changed hook. GetIdentity hands back the AId key, so entity sets tell rows apart by
 * activity number only. OnCreated and the paired hooks are partial methods that another part of
 * this class may fill in.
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
    public sealed partial class GetJobExpenseTimeEntry02ActivitySumResult : Entity
    {
        
        #region Extensibility Method Definitions
    
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        /// <summary>
        /// Each Changing hook sees the incoming value while the field still holds the old one, and
        /// each Changed hook runs after the notice. A partial hook with no body anywhere in the
        /// class is removed together with its calls, so unused hooks cost nothing.
        /// </summary>
        partial void OnActTxtChanging(string value);
        partial void OnActTxtChanged();
        partial void OnAIdChanging(int value);
        partial void OnAIdChanged();
        partial void OnCostTotalChanging(Nullable<decimal> value);
        partial void OnCostTotalChanged();
        partial void OnCurrencyCodeChanging(string value);
        partial void OnCurrencyCodeChanged();
        partial void OnJobIdChanging(int value);
        partial void OnJobIdChanged();
        partial void OnRegHrsChanging(Nullable<decimal> value);
        partial void OnRegHrsChanged();
        partial void OnSaleTotalChanging(Nullable<decimal> value);
        partial void OnSaleTotalChanged();
    
        #endregion
        
        /// <summary>
        /// OnCreated is the only step, so every field starts at its default: null for ActTxt,
        /// CurrencyCode and the three decimal totals, and 0 for AId and JobId.
        /// </summary>
        public GetJobExpenseTimeEntry02ActivitySumResult()
        {
            this.OnCreated();
        }
        /// <summary>
        /// ColumnDisplayIndex values in this class run 0 to 6 with no repeats, and ActTxt comes
        /// first. Only AId and JobId also carry ColumnVisible(false).
        /// </summary>
        [ColumnHeader("IDS_COLUMNHEADER_ACTIVITY")]
        [ColumnDisplayIndex(0)]
        [Editable(false, AllowInitialValue = false)]
        [ReadOnly(true)]
        [DataMember()]
        public string ActTxt
        {
            get
            {
                return this._actTxt;
            }
            set
            {
                // String != compares contents, so assigning an equal string skips validation, both
                // hooks and the notice. Null and an empty string count as different values, so
                // switching between them does run the chain.
                if ((this._actTxt != value))
                {
                    this.OnActTxtChanging(value);
                    // Validation comes before the store; if it throws, _actTxt keeps its old value
                    // and neither PropertyChanged nor OnActTxtChanged runs.
                    this.ValidateProperty("ActTxt", value);
                    this._actTxt = value;
                    this.RaisePropertyChanged("ActTxt");
                    this.OnActTxtChanged();
                }
            }
        }
        private string _actTxt;
        
        /// <summary>
        /// AId is the sole Key member and the only property here whose Editable attribute allows an
        /// initial value. RoundtripOriginal has RIA Services send its original value back with the
        /// entity.
        /// </summary>
        [ColumnHeader("IDS_COLUMNHEADER_ACTIVITYNO")]
        [ColumnDisplayIndex(6)]
        [ColumnVisible(false)]
        [Editable(false, AllowInitialValue = true)]
        [ReadOnly(true)]
        [Key()]
        [DataMember()]
        [RoundtripOriginal()]
        public int AId
        {
            get
            {
                return this._aId;
            }
            set
            {
                if ((this._aId != value))
                {
                    this.OnAIdChanging(value);
                    this.ValidateProperty("AId", value);
                    this._aId = value;
                    this.RaisePropertyChanged("AId");
                    this.OnAIdChanged();
                }
            }
        }
        private int _aId;
        
        [ColumnHeader("IDS_COLUMNHEADER_COSTTOTAL")]
        [ColumnDisplayIndex(3)]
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
                // The nullable != is lifted: null to null counts as unchanged, and null to 0
                // counts as a change. 2.5m to 2.50m is equal by value, so the new scale is not
                // stored and no notice fires.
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
        /// CurrencyCode names a header style rather than a header key like the other columns, and
        /// its index 2 places it between the hours and the cost total.
        /// </summary>
        [ColumnHeaderStyle("CurrencyHeader")]
        [ColumnDisplayIndex(2)]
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
        
        [ColumnHeader("IDS_COLUMNHEADER_JOBNO")]
        [ColumnDisplayIndex(5)]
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
                // JobId goes through validation and notification like any other member but is not
                // a Key, so it has no effect on GetIdentity.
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
        [ColumnDisplayIndex(1)]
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
        [ColumnDisplayIndex(4)]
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
        /// Returns _aId boxed as an object. Two rows with the same AId yield equal identities even
        /// when their JobId or totals differ, and a row never assigned an AId reports 0.
        /// </summary>
        public override object GetIdentity()
        {
            return this._aId;
        }
    }
}
