/*
 * Holds one price entry for a job as a client-side entity, carrying job, customer, currency and
 * status values next to the price itself. PriceId is the key: GetIdentity returns its field, and
 * its setter raises only PropertyChanged. Each other setter runs its Changing hook, the base-class
 * changing notice, attribute validation, the store, the changed notice and the Changed hook, in
 * that order. Every property has ConcurrencyCheck and RoundtripOriginal, so loaded values return
 * with changes for concurrency checks.
 */
namespace WorkBook.Server.Services.JobBook.FetchData
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    /// <summary>
    /// No documentation available.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.FetchData" +
        "")]
    public sealed partial class JobPriceSimpleList : Entity
    {
        
        /// <summary>
        /// No documentation available.
        /// </summary>
        public JobPriceSimpleList()
        {
            // Only the creation hook runs. AmtNetCurr starts null, strings null, ints 0 and
            // PriceDate DateTime.MinValue.
            this.OnCreated();
        }
        #region Extensibility Method Definitions

        /// <summary>
        /// Unimplemented partial hooks make their calls do nothing. A Changing hook sees the
        /// proposed value before validation, and a Changed hook runs after the field and notices
        /// are updated.
        /// </summary>
        partial void OnCreated();
        partial void OnAmtNetCurrChanging(System.Nullable<decimal> value);
        partial void OnAmtNetCurrChanged();
        partial void OnCurrencyCodeChanging(string value);
        partial void OnCurrencyCodeChanged();
        partial void OnCurrencyIDChanging(int value);
        partial void OnCurrencyIDChanged();
        partial void OnCustIdChanging(int value);
        partial void OnCustIdChanged();
        partial void OnJobIDChanging(int value);
        partial void OnJobIDChanged();
        partial void OnJobNameChanging(string value);
        partial void OnJobNameChanged();
        partial void OnPriceDateChanging(System.DateTime value);
        partial void OnPriceDateChanged();
        partial void OnPriceIdChanging(int value);
        partial void OnPriceIdChanged();
        partial void OnPriceTitleChanging(string value);
        partial void OnPriceTitleChanged();
        partial void OnStatChanging(int value);
        partial void OnStatChanged();
        partial void OnStatDescrChanging(string value);
        partial void OnStatDescrChanged();
        #endregion
        
        /// <summary>
        /// No documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> AmtNetCurr
        {
            get
            {
                return this._amtNetCurr;
            }
            set
            {
                // Decimal equality ignores scale, so setting 10.50 over 10.5 is no change and
                // nothing below runs. Setting 0 over null is a change.
                if ((this._amtNetCurr != value))
                {
                    this.OnAmtNetCurrChanging(value);
                    this.RaiseDataMemberChanging("AmtNetCurr");
                    this.ValidateProperty("AmtNetCurr", value);
                    this._amtNetCurr = value;
                    this.RaiseDataMemberChanged("AmtNetCurr");
                    this.OnAmtNetCurrChanged();
                }
            }
        }
        
        /// <summary>
        /// No documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [StringLength(10)]
        [ConcurrencyCheckAttribute()]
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
                    this.RaiseDataMemberChanging("CurrencyCode");
                    // StringLength(10) rejects an 11-character code. Null passes because
                    // CurrencyCode is not Required.
                    this.ValidateProperty("CurrencyCode", value);
                    this._currencyCode = value;
                    this.RaiseDataMemberChanged("CurrencyCode");
                    this.OnCurrencyCodeChanged();
                }
            }
        }
        
        /// <summary>
        /// No documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public int CurrencyID
        {
            get
            {
                return this._currencyID;
            }
            set
            {
                // CurrencyID and CurrencyCode are separate fields, and nothing in this class keeps
                // them in step when only one is assigned.
                if ((this._currencyID != value))
                {
                    this.OnCurrencyIDChanging(value);
                    this.RaiseDataMemberChanging("CurrencyID");
                    this.ValidateProperty("CurrencyID", value);
                    this._currencyID = value;
                    this.RaiseDataMemberChanged("CurrencyID");
                    this.OnCurrencyIDChanged();
                }
            }
        }
        
        /// <summary>
        /// No documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public int CustId
        {
            get
            {
                return this._custId;
            }
            set
            {
                // CustId is an ordinary tracked int with no range attribute, so any value is
                // stored once it differs from the current one.
                if ((this._custId != value))
                {
                    this.OnCustIdChanging(value);
                    this.RaiseDataMemberChanging("CustId");
                    this.ValidateProperty("CustId", value);
                    this._custId = value;
                    this.RaiseDataMemberChanged("CustId");
                    this.OnCustIdChanged();
                }
            }
        }
        
        /// <summary>
        /// No documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public int JobID
        {
            get
            {
                return this._jobID;
            }
            set
            {
                if ((this._jobID != value))
                {
                    this.OnJobIDChanging(value);
                    this.RaiseDataMemberChanging("JobID");
                    this.ValidateProperty("JobID", value);
                    this._jobID = value;
                    this.RaiseDataMemberChanged("JobID");
                    this.OnJobIDChanged();
                }
            }
        }
        
        /// <summary>
        /// No documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [Required()]
        [StringLength(255)]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public string JobName
        {
            get
            {
                return this._jobName;
            }
            set
            {
                if ((this._jobName != value))
                {
                    this.OnJobNameChanging(value);
                    this.RaiseDataMemberChanging("JobName");
                    // JobName is Required with StringLength(255). Null, empty or whitespace-only
                    // text is rejected, as is a 256-character name.
                    this.ValidateProperty("JobName", value);
                    this._jobName = value;
                    this.RaiseDataMemberChanged("JobName");
                    this.OnJobNameChanged();
                }
            }
        }
        
        /// <summary>
        /// No documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public System.DateTime PriceDate
        {
            get
            {
                return this._priceDate;
            }
            set
            {
                // DateTime equality compares ticks only, so a PriceDate with the same ticks but a
                // different Kind is no change and is not stored.
                if ((this._priceDate != value))
                {
                    this.OnPriceDateChanging(value);
                    this.RaiseDataMemberChanging("PriceDate");
                    this.ValidateProperty("PriceDate", value);
                    this._priceDate = value;
                    this.RaiseDataMemberChanged("PriceDate");
                    this.OnPriceDateChanged();
                }
            }
        }
        
        /// <summary>
        /// No documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public int PriceId
        {
            get
            {
                return this._priceId;
            }
            set
            {
                // The key setter skips both data-member notices and raises plain PropertyChanged.
                // Editable(false, AllowInitialValue=true) marks PriceId as settable only as an
                // initial value.
                if ((this._priceId != value))
                {
                    this.OnPriceIdChanging(value);
                    this.ValidateProperty("PriceId", value);
                    this._priceId = value;
                    this.RaisePropertyChanged("PriceId");
                    this.OnPriceIdChanged();
                }
            }
        }
        
        /// <summary>
        /// No documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [StringLength(255)]
        [ConcurrencyCheckAttribute()]
        public string PriceTitle
        {
            get
            {
                return this._priceTitle;
            }
            set
            {
                if ((this._priceTitle != value))
                {
                    this.OnPriceTitleChanging(value);
                    this.RaiseDataMemberChanging("PriceTitle");
                    // PriceTitle has the same 255-character limit as JobName but no Required
                    // attribute, so null or empty passes.
                    this.ValidateProperty("PriceTitle", value);
                    this._priceTitle = value;
                    this.RaiseDataMemberChanged("PriceTitle");
                    this.OnPriceTitleChanged();
                }
            }
        }
        
        /// <summary>
        /// No documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public int Stat
        {
            get
            {
                return this._stat;
            }
            set
            {
                if ((this._stat != value))
                {
                    this.OnStatChanging(value);
                    this.RaiseDataMemberChanging("Stat");
                    // No range attribute limits Stat, so any int is stored. StatDescr is a
                    // separate field and is not updated when Stat changes.
                    this.ValidateProperty("Stat", value);
                    this._stat = value;
                    this.RaiseDataMemberChanged("Stat");
                    this.OnStatChanged();
                }
            }
        }
        
        /// <summary>
        /// No documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [StringLength(1000)]
        [ConcurrencyCheckAttribute()]
        public string StatDescr
        {
            get
            {
                return this._statDescr;
            }
            set
            {
                if ((this._statDescr != value))
                {
                    this.OnStatDescrChanging(value);
                    this.RaiseDataMemberChanging("StatDescr");
                    // StringLength(1000) rejects 1001 or more characters; null passes.
                    this.ValidateProperty("StatDescr", value);
                    this._statDescr = value;
                    this.RaiseDataMemberChanged("StatDescr");
                    this.OnStatDescrChanged();
                }
            }
        }
        
        /// <summary>
        /// Returns the boxed PriceId as the identity the client entity set uses to match this price
        /// across loads. The suppression attribute only affects code analysis.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        public override object GetIdentity() {
            return this._priceId;
        }
        
        #region Data members
        
        /// <summary>
        /// No documentation available.
        /// </summary>
        private System.Nullable<decimal> _amtNetCurr;
        
        /// <summary>
        /// No documentation available.
        /// </summary>
        private string _currencyCode;
        
        /// <summary>
        /// No documentation available.
        /// </summary>
        private int _currencyID;
        
        /// <summary>
        /// No documentation available.
        /// </summary>
        private int _custId;
        
        /// <summary>
        /// No documentation available.
        /// </summary>
        private int _jobID;
        
        /// <summary>
        /// No documentation available.
        /// </summary>
        private string _jobName;
        
        /// <summary>
        /// No documentation available.
        /// </summary>
        private System.DateTime _priceDate;
        
        /// <summary>
        /// No documentation available.
        /// </summary>
        private int _priceId;
        
        /// <summary>
        /// No documentation available.
        /// </summary>
        private string _priceTitle;
        
        /// <summary>
        /// No documentation available.
        /// </summary>
        private int _stat;
        
        /// <summary>
        /// No documentation available.
        /// </summary>
        private string _statDescr;
        #endregion
    }
}
