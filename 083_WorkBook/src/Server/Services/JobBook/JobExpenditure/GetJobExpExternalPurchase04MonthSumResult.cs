/*
 * Holds one read-only row of a per-month sum for a job's external purchases as a client-side RIA
 * Services entity. Rows carry a visible month text, a currency, net, sale and profit amounts, and
 * a profit rate shown as a percentage. JobId and the MonthGrp timestamp are hidden. Each setter
 * follows the same sequence: skip an unchanged value, validate, run the Changing hook, store,
 * raise PropertyChanged, run the Changed hook. MonthGrp is the only key, so GetIdentity separates
 * rows by that timestamp alone.
 */
namespace WorkBook.Server.Services.JobBook.JobExpenditure {
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using WorkBook.Server.CustomAttributes;
    
    
    /// <summary>
    /// 'GetJobExpExternalPurchase04MonthSumResult' structure
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobExpenditure")]
    [GridDefaultVisibility(false)]
    public sealed partial class GetJobExpExternalPurchase04MonthSumResult : global::System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// All backing fields start as null. The amounts, rate, job id and month are nullable, so a
        /// missing value stays distinct from zero or a default date.
        /// </summary>
        private System.Nullable<decimal> _amtNet;
        
        private System.Nullable<decimal> _amtProfit;
        
        private System.Nullable<decimal> _amtSale;
        
        private string _currencyCode;
        
        private System.Nullable<int> _jobId;
        
        /// <summary>
        /// Backs the key. It is a full DateTime rather than a month number, so identity depends on
        /// its exact ticks.
        /// </summary>
        private System.Nullable<System.DateTime> _monthGrp;
        
        /// <summary>
        /// The visible month label is kept apart from the key, so two rows could show the same text
        /// yet differ in MonthGrp.
        /// </summary>
        private string _monthText;
        
        /// <summary>
        /// The profit rate is shown through PercentageColumn rather than DecimalColumn, and nothing
        /// here computes it from the amounts.
        /// </summary>
        private System.Nullable<decimal> _profitRate;
        
        #region Extensibility Method Definitions
        
        /// <summary>This method is invoked from the constructor once initialization is complete and can be used for further object setup.</summary>
        partial void OnCreated();
        /// <summary>
        /// A hook without a body elsewhere in the partial class is a no-op when called. Changing
        /// hooks receive the incoming value before the field changes.
        /// </summary>
        partial void OnAmtNetChanging(System.Nullable<decimal> value);
        partial void OnAmtNetChanged();
        partial void OnAmtProfitChanging(System.Nullable<decimal> value);
        partial void OnAmtProfitChanged();
        partial void OnAmtSaleChanging(System.Nullable<decimal> value);
        partial void OnAmtSaleChanged();
        partial void OnCurrencyCodeChanging(string value);
        partial void OnCurrencyCodeChanged();
        partial void OnJobIdChanging(System.Nullable<int> value);
        partial void OnJobIdChanged();
        partial void OnMonthGrpChanging(System.Nullable<System.DateTime> value);
        partial void OnMonthGrpChanged();
        partial void OnMonthTextChanging(string value);
        partial void OnMonthTextChanged();
        partial void OnProfitRateChanging(System.Nullable<decimal> value);
        partial void OnProfitRateChanged();
        #endregion
        
        /// <summary>
        /// OnCreated runs once every field is still null, giving a hook the chance to prepare an
        /// empty row.
        /// </summary>
        public GetJobExpExternalPurchase04MonthSumResult() {
            this.OnCreated();
        }

        /// <summary>
        /// <para xml:lang="en">'AmtNet' field</para>
        /// <para xml:lang="de">'AmtNet'-Feld</para>
        /// </summary>
        [DataMember()]
        [ColumnDisplayIndex(2)]
        [ColumnHeader("IDS_COLUMNHEADER_NETAMOUNT")]
        [ReadOnly(true)]
        [DecimalColumn()]
        [Editable(false)]
        public System.Nullable<decimal> AmtNet {
            get {
                return this._amtNet;
            }
            set {
                // The lifted != on decimal? treats null and 0m as different, so replacing null
                // with 0 still validates, stores and notifies.
                if ((this._amtNet != value)) {
                    // Validation comes before the write, so if it throws, AmtNet keeps its
                    // previous value and no notice is raised.
                    this.ValidateProperty("AmtNet", value);
                    this.OnAmtNetChanging(value);
                    this._amtNet = value;
                    // The notice goes out after the store so that listeners reading AmtNet see the
                    // new figure. OnAmtNetChanged then runs last.
                    this.RaisePropertyChanged("AmtNet");
                    this.OnAmtNetChanged();
                }
            }
        }
        
        /// <summary>
        /// <para xml:lang="en">'AmtProfit' field</para>
        /// <para xml:lang="de">'AmtProfit'-Feld</para>
        /// </summary>
        [DataMember()]
        [ColumnDisplayIndex(4)]
        [ColumnHeader("IDS_COLUMNHEADER_PROFITAMOUNT")]
        [ReadOnly(true)]
        [DecimalColumn()]
        [Editable(false)]
        public System.Nullable<decimal> AmtProfit {
            get {
                return this._amtProfit;
            }
            set {
                if ((this._amtProfit != value)) {
                    this.ValidateProperty("AmtProfit", value);
                    this.OnAmtProfitChanging(value);
                    this._amtProfit = value;
                    this.RaisePropertyChanged("AmtProfit");
                    this.OnAmtProfitChanged();
                }
            }
        }
        
        /// <summary>
        /// <para xml:lang="en">'AmtSale' field</para>
        /// <para xml:lang="de">'AmtSale'-Feld</para>
        /// </summary>
        [DataMember()]
        [ColumnDisplayIndex(3)]
        [ColumnHeader("IDS_COLUMNHEADER_SALESAMOUNT")]
        [ReadOnly(true)]
        [DecimalColumn()]
        [Editable(false)]
        public System.Nullable<decimal> AmtSale {
            get {
                return this._amtSale;
            }
            set {
                if ((this._amtSale != value)) {
                    this.ValidateProperty("AmtSale", value);
                    this.OnAmtSaleChanging(value);
                    this._amtSale = value;
                    this.RaisePropertyChanged("AmtSale");
                    this.OnAmtSaleChanged();
                }
            }
        }
        
        /// <summary>
        /// <para xml:lang="en">'CurrencyCode' field</para>
        /// <para xml:lang="de">'CurrencyCode'-Feld</para>
        /// </summary>
        [DataMember()]
        [ColumnDisplayIndex(1)]
        [ColumnHeaderStyle("CurrencyHeader")]
        [ReadOnly(true)]
        [Editable(false)]
        public string CurrencyCode {
            get {
                return this._currencyCode;
            }
            set {
                // CurrencyCode sits at index 1, right after the month text, and uses a
                // ColumnHeaderStyle instead of a ColumnHeader string.
                if ((this._currencyCode != value)) {
                    this.ValidateProperty("CurrencyCode", value);
                    this.OnCurrencyCodeChanging(value);
                    this._currencyCode = value;
                    this.RaisePropertyChanged("CurrencyCode");
                    this.OnCurrencyCodeChanged();
                }
            }
        }
        
        /// <summary>
        /// <para xml:lang="en">'JobId' field</para>
        /// <para xml:lang="de">'JobId'-Feld</para>
        /// </summary>
        [DataMember()]
        [ColumnDisplayIndex(7)]
        [ColumnHeader("IDS_COLUMNHEADER_JOBNO2")]
        [ColumnVisible(false)]
        [ReadOnly(true)]
        [Editable(false)]
        public System.Nullable<int> JobId {
            get {
                return this._jobId;
            }
            set {
                // JobId is hidden at index 7 and is not part of the key, so rows for the same
                // month under different jobs share an identity.
                if ((this._jobId != value)) {
                    this.ValidateProperty("JobId", value);
                    this.OnJobIdChanging(value);
                    this._jobId = value;
                    this.RaisePropertyChanged("JobId");
                    this.OnJobIdChanged();
                }
            }
        }
        
        /// <summary>
        /// <para xml:lang="en">'MonthGrp' field</para>
        /// <para xml:lang="de">'MonthGrp'-Feld</para>
        /// </summary>
        [DataMember()]
        [ColumnDisplayIndex(6)]
        [ColumnHeader("IDS_COLUMNHEADER_MONTHGROSSPROFIT")]
        [ColumnVisible(false)]
        [Key()]
        [DecimalColumn()]
        [ReadOnly(true)]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginalAttribute()]
        public System.Nullable<System.DateTime> MonthGrp {
            // MonthGrp is hidden at index 6. Editable(false, AllowInitialValue=true) permits only
            // a first value, and RoundtripOriginal asks for the original timestamp to be sent back
            // on submit.
            get {
                return this._monthGrp;
            }
            set {
                // DateTime equality compares ticks and ignores DateTimeKind, so a value that
                // differs only in Kind is skipped here and not stored.
                if ((this._monthGrp != value)) {
                    this.ValidateProperty("MonthGrp", value);
                    this.OnMonthGrpChanging(value);
                    this._monthGrp = value;
                    this.RaisePropertyChanged("MonthGrp");
                    this.OnMonthGrpChanged();
                }
            }
        }
        
        /// <summary>
        /// <para xml:lang="en">'MonthText' field</para>
        /// <para xml:lang="de">'MonthText'-Feld</para>
        /// </summary>
        [DataMember()]
        [ColumnDisplayIndex(0)]
        [ColumnHeader("IDS_COLUMNHEADER_MONTH")]
        [ReadOnly(true)]
        [Editable(false)]
        public string MonthText {
            get {
                return this._monthText;
            }
            set {
                // String != compares text, so assigning an equal label skips the setter. Null and
                // an empty string still count as different.
                if ((this._monthText != value)) {
                    this.ValidateProperty("MonthText", value);
                    this.OnMonthTextChanging(value);
                    this._monthText = value;
                    this.RaisePropertyChanged("MonthText");
                    this.OnMonthTextChanged();
                }
            }
        }
        
        /// <summary>
        /// <para xml:lang="en">'ProfitRate' field</para>
        /// <para xml:lang="de">'ProfitRate'-Feld</para>
        /// </summary>
        [DataMember()]
        [ColumnDisplayIndex(5)]
        [ColumnHeader("IDS_COLUMNHEADER_PROFITRATE")]
        [ReadOnly(true)]
        [PercentageColumn()]
        [Editable(false)]
        public System.Nullable<decimal> ProfitRate {
            get {
                return this._profitRate;
            }
            set {
                // A rate of null and a rate of 0 are different here, so setting either over the
                // other raises a change.
                if ((this._profitRate != value)) {
                    this.ValidateProperty("ProfitRate", value);
                    this.OnProfitRateChanging(value);
                    this._profitRate = value;
                    this.RaisePropertyChanged("ProfitRate");
                    this.OnProfitRateChanged();
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity() {
            // The boxed DateTime? is null when MonthGrp has no value. Two timestamps in the same
            // month but at different times of day give different identities, because the key
            // compares exact ticks.
            return this._monthGrp;
        }
    }
}
