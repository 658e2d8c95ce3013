/*
 * Holds one flat row of per-job figures on the client as a change-tracked entity: amounts and
 * their Curr counterparts, hours, expense and share method codes, a currency date and rate, and
 * owner and vendor company, journal and voucher references. Values arrive through the DataContract
 * members and are changed through the property setters. Each setter first compares the new value
 * with its backing field, then announces the change, validates, stores and announces again, in
 * that order. RecId is the key, and GetIdentity returns it so the entity base class can tell
 * instances apart. No member computes one figure from another.
 */
#pragma warning disable 1591

#region Generated reference wrapper

namespace WorkBook.Server.Services.JobBook.JobExpenditure
{
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// The DataContract namespace has to match the one this type is serialized under on the other
    /// end of the service, or its members will not bind when data is deserialized.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobExpendit" +
        "ure")]
    public sealed class JobICView : System.ServiceModel.DomainServices.Client.Entity
    {
        /// <summary>
        /// Amount fields are nullable decimals, so null means no value was supplied and stays
        /// distinct from zero. Lifted != treats two nulls as equal, but treats null against any
        /// number, including 0, as a change.
        /// </summary>
        private decimal? _compCalcAmt;
        /// <summary>
        /// Fields ending in Curr are stored separately from their partners. Nothing here converts
        /// one into the other or applies _currencyRate, so setting only one of a pair leaves the
        /// other as it was.
        /// </summary>
        private decimal? _compCalcAmtCurr;
        private decimal? _compMatAmt;
        private decimal? _compMatAmtCurr;
        private decimal? _compMaxAmt;
        private decimal? _compMaxAmtCurr;
        private decimal? _compMinAmt;
        private decimal? _compMinAmtCurr;
        private decimal? _compShare;
        private decimal? _compShareAmt;
        private decimal? _compShareAmtCurr;
        private decimal? _compShareCurr;
        private decimal? _compTimeAmt;
        private decimal? _compTimeAmtCurr;
        /// <summary>
        /// _currencyDate and _postDate are DateTime? compared with !=, which looks only at ticks. A
        /// value that differs from the stored one only in Kind is treated as unchanged and is not
        /// stored.
        /// </summary>
        private System.Nullable<System.DateTime> _currencyDate;
        private decimal? _currencyRate;
        /// <summary>
        /// The method fields are plain nullable ints with no range attribute on their properties.
        /// Any int or null passes through their setters.
        /// </summary>
        private int? _externalExpenseMethod;
        /// <summary>
        /// _jobId is not nullable, so a new instance reports 0 until a value is set, and it can
        /// never be cleared to null.
        /// </summary>
        private int _jobId;
        private int? _materialExpenseMethod;
        private int _ownerCompId;
        private int? _ownerCurrencyID;
        private decimal? _ownerHours;
        private int? _ownerJournalEntryId;
        private int _ownerJournNo;
        /// <summary>
        /// _ownerVouchNo and _vendorVouchNo start null, and null satisfies the 20-character limit
        /// on their properties.
        /// </summary>
        private string _ownerVouchNo;
        private decimal? _postCompAmt;
        private decimal? _postCompAmtCurr;
        private System.Nullable<System.DateTime> _postDate;
        private int? _profitShareMethod;
        /// <summary>
        /// _recId backs the key and is what GetIdentity returns, so two instances holding the same
        /// _recId present the same identity.
        /// </summary>
        private int _recId;
        private decimal? _revenue;
        private decimal? _revenueCurr;
        private decimal? _settledCompAmt;
        private decimal? _settledCompAmtCurr;
        private decimal? _shareAmt;
        private decimal? _shareAmtCurr;
        private decimal? _totalTimeAmt;
        private decimal? _totalTimeAmtCurr;
        /// <summary>
        /// _vendorComp backs the only property marked Required, so on a new instance it starts null
        /// and fails that rule until it is set.
        /// </summary>
        private string _vendorComp;
        private int _vendorCompId;
        private int? _vendorCurrencyID;
        private decimal? _vendorHours;
        private int? _vendorJournalEntryId;
        private int _vendorJournNo;
        private string _vendorVouchNo;
        private decimal? _vouchNet;
        private decimal? _vouchNetCurr;

        /// <summary>
        /// Does no work, so a new instance has default field values: null for every nullable and
        /// string field, and 0 for JobId, OwnerCompId, OwnerJournNo, RecId, VendorCompId and
        /// VendorJournNo.
        /// </summary>
        public JobICView()
        {
        }

        /// <summary>
        /// RoundtripOriginal keeps the value CompCalcAmt held when it was loaded so it can be sent
        /// back with an update. ConcurrencyCheck makes that original part of the concurrency
        /// comparison. Every property below carries the same pair.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? CompCalcAmt
        {
            get
            {
                return this._compCalcAmt;
            }
            set
            {
                // Comparing first makes a repeated set of an equal value cost nothing: no events
                // and no validation. Decimal equality ignores scale, so setting 5.00m over a
                // stored 5.0m is skipped and the field keeps 5.0m.
                if ((this._compCalcAmt != value))
                {
                    // The changing notice comes before the write so the entity base can act while
                    // the old value is still in the field. Moving it after the assignment would
                    // let the base see only the new value.
                    this.RaiseDataMemberChanging("CompCalcAmt");
                    // Validation is given the incoming value explicitly, because the field still
                    // holds the old value at this point.
                    this.ValidateProperty("CompCalcAmt", value);
                    this._compCalcAmt = value;
                    // The changed notice follows the write, so any listener that reads CompCalcAmt
                    // in response sees the new value.
                    this.RaiseDataMemberChanged("CompCalcAmt");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? CompCalcAmtCurr
        {
            get
            {
                return this._compCalcAmtCurr;
            }
            set
            {
                // Setting CompCalcAmtCurr to null when it already holds null does nothing. Setting
                // it from null to 0 counts as a change and runs the whole sequence, since lifted
                // != treats null and 0 as different.
                if ((this._compCalcAmtCurr != value))
                {
                    this.RaiseDataMemberChanging("CompCalcAmtCurr");
                    this.ValidateProperty("CompCalcAmtCurr", value);
                    this._compCalcAmtCurr = value;
                    this.RaiseDataMemberChanged("CompCalcAmtCurr");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? CompMatAmt
        {
            get
            {
                return this._compMatAmt;
            }
            set
            {
                // CompMatAmt is stored as given. It is not summed with CompTimeAmt or checked
                // against any other amount here.
                if ((this._compMatAmt != value))
                {
                    this.RaiseDataMemberChanging("CompMatAmt");
                    this.ValidateProperty("CompMatAmt", value);
                    this._compMatAmt = value;
                    this.RaiseDataMemberChanged("CompMatAmt");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? CompMatAmtCurr
        {
            get
            {
                return this._compMatAmtCurr;
            }
            set
            {
                // CompMatAmtCurr changes on its own and does not update CompMatAmt, even when
                // CurrencyRate is set.
                if ((this._compMatAmtCurr != value))
                {
                    this.RaiseDataMemberChanging("CompMatAmtCurr");
                    this.ValidateProperty("CompMatAmtCurr", value);
                    this._compMatAmtCurr = value;
                    this.RaiseDataMemberChanged("CompMatAmtCurr");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? CompMaxAmt
        {
            get
            {
                return this._compMaxAmt;
            }
            set
            {
                // CompMaxAmt and CompMinAmt are independent: neither setter reads the other. A
                // maximum of 10 and a minimum of 50 are both stored without complaint from this
                // class.
                if ((this._compMaxAmt != value))
                {
                    this.RaiseDataMemberChanging("CompMaxAmt");
                    this.ValidateProperty("CompMaxAmt", value);
                    this._compMaxAmt = value;
                    this.RaiseDataMemberChanged("CompMaxAmt");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? CompMaxAmtCurr
        {
            get
            {
                return this._compMaxAmtCurr;
            }
            set
            {
                if ((this._compMaxAmtCurr != value))
                {
                    this.RaiseDataMemberChanging("CompMaxAmtCurr");
                    this.ValidateProperty("CompMaxAmtCurr", value);
                    this._compMaxAmtCurr = value;
                    this.RaiseDataMemberChanged("CompMaxAmtCurr");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? CompMinAmt
        {
            get
            {
                return this._compMinAmt;
            }
            set
            {
                // Clearing CompMinAmt to null is a real change from any stored number and raises
                // both notices.
                if ((this._compMinAmt != value))
                {
                    this.RaiseDataMemberChanging("CompMinAmt");
                    this.ValidateProperty("CompMinAmt", value);
                    this._compMinAmt = value;
                    this.RaiseDataMemberChanged("CompMinAmt");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? CompMinAmtCurr
        {
            get
            {
                return this._compMinAmtCurr;
            }
            set
            {
                if ((this._compMinAmtCurr != value))
                {
                    this.RaiseDataMemberChanging("CompMinAmtCurr");
                    this.ValidateProperty("CompMinAmtCurr", value);
                    this._compMinAmtCurr = value;
                    this.RaiseDataMemberChanged("CompMinAmtCurr");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? CompShare
        {
            get
            {
                return this._compShare;
            }
            set
            {
                // CompShare has no range attribute, so values such as 150 or -1 pass through this
                // setter unchanged.
                if ((this._compShare != value))
                {
                    this.RaiseDataMemberChanging("CompShare");
                    this.ValidateProperty("CompShare", value);
                    this._compShare = value;
                    this.RaiseDataMemberChanged("CompShare");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? CompShareAmt
        {
            get
            {
                return this._compShareAmt;
            }
            set
            {
                // CompShareAmt is not recomputed from CompShare or any other member. It holds
                // whatever was last assigned or deserialized.
                if ((this._compShareAmt != value))
                {
                    this.RaiseDataMemberChanging("CompShareAmt");
                    this.ValidateProperty("CompShareAmt", value);
                    this._compShareAmt = value;
                    this.RaiseDataMemberChanged("CompShareAmt");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? CompShareAmtCurr
        {
            get
            {
                return this._compShareAmtCurr;
            }
            set
            {
                if ((this._compShareAmtCurr != value))
                {
                    this.RaiseDataMemberChanging("CompShareAmtCurr");
                    this.ValidateProperty("CompShareAmtCurr", value);
                    this._compShareAmtCurr = value;
                    this.RaiseDataMemberChanged("CompShareAmtCurr");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? CompShareCurr
        {
            get
            {
                return this._compShareCurr;
            }
            set
            {
                if ((this._compShareCurr != value))
                {
                    this.RaiseDataMemberChanging("CompShareCurr");
                    this.ValidateProperty("CompShareCurr", value);
                    this._compShareCurr = value;
                    this.RaiseDataMemberChanged("CompShareCurr");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? CompTimeAmt
        {
            get
            {
                return this._compTimeAmt;
            }
            set
            {
                // CompTimeAmt and TotalTimeAmt are set independently. Nothing keeps one within the
                // other.
                if ((this._compTimeAmt != value))
                {
                    this.RaiseDataMemberChanging("CompTimeAmt");
                    this.ValidateProperty("CompTimeAmt", value);
                    this._compTimeAmt = value;
                    this.RaiseDataMemberChanged("CompTimeAmt");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? CompTimeAmtCurr
        {
            get
            {
                return this._compTimeAmtCurr;
            }
            set
            {
                if ((this._compTimeAmtCurr != value))
                {
                    this.RaiseDataMemberChanging("CompTimeAmtCurr");
                    this.ValidateProperty("CompTimeAmtCurr", value);
                    this._compTimeAmtCurr = value;
                    this.RaiseDataMemberChanged("CompTimeAmtCurr");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<System.DateTime> CurrencyDate
        {
            get
            {
                return this._currencyDate;
            }
            set
            {
                // A CurrencyDate with the same ticks but a different Kind compares equal here.
                // Such a set raises nothing, and the stored Kind stays.
                if ((this._currencyDate != value))
                {
                    this.RaiseDataMemberChanging("CurrencyDate");
                    this.ValidateProperty("CurrencyDate", value);
                    this._currencyDate = value;
                    this.RaiseDataMemberChanged("CurrencyDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? CurrencyRate
        {
            get
            {
                return this._currencyRate;
            }
            set
            {
                // CurrencyRate is stored, but no member of this class multiplies or divides by it.
                if ((this._currencyRate != value))
                {
                    this.RaiseDataMemberChanging("CurrencyRate");
                    this.ValidateProperty("CurrencyRate", value);
                    this._currencyRate = value;
                    this.RaiseDataMemberChanged("CurrencyRate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? ExternalExpenseMethod
        {
            get
            {
                return this._externalExpenseMethod;
            }
            set
            {
                // 0 and null are different values for this code, so switching between them raises
                // both notices, while setting 3 over a stored 3 is skipped.
                if ((this._externalExpenseMethod != value))
                {
                    this.RaiseDataMemberChanging("ExternalExpenseMethod");
                    this.ValidateProperty("ExternalExpenseMethod", value);
                    this._externalExpenseMethod = value;
                    this.RaiseDataMemberChanged("ExternalExpenseMethod");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int JobId
        {
            get
            {
                return this._jobId;
            }
            set
            {
                // JobId is not the key, so changing it leaves GetIdentity unaffected. Assigning 0
                // over a stored 0 does nothing.
                if ((this._jobId != value))
                {
                    this.RaiseDataMemberChanging("JobId");
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaiseDataMemberChanged("JobId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? MaterialExpenseMethod
        {
            get
            {
                return this._materialExpenseMethod;
            }
            set
            {
                // MaterialExpenseMethod follows the same rules as ExternalExpenseMethod, and
                // neither setter reads the other.
                if ((this._materialExpenseMethod != value))
                {
                    this.RaiseDataMemberChanging("MaterialExpenseMethod");
                    this.ValidateProperty("MaterialExpenseMethod", value);
                    this._materialExpenseMethod = value;
                    this.RaiseDataMemberChanged("MaterialExpenseMethod");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int OwnerCompId
        {
            get
            {
                return this._ownerCompId;
            }
            set
            {
                // OwnerCompId and VendorCompId are separate ints with no check between them, so
                // both may hold the same number.
                if ((this._ownerCompId != value))
                {
                    this.RaiseDataMemberChanging("OwnerCompId");
                    this.ValidateProperty("OwnerCompId", value);
                    this._ownerCompId = value;
                    this.RaiseDataMemberChanged("OwnerCompId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? OwnerCurrencyID
        {
            get
            {
                return this._ownerCurrencyID;
            }
            set
            {
                // OwnerCurrencyID and VendorCurrencyID are plain ids. No code here relates them to
                // CurrencyRate or to the Curr amounts.
                if ((this._ownerCurrencyID != value))
                {
                    this.RaiseDataMemberChanging("OwnerCurrencyID");
                    this.ValidateProperty("OwnerCurrencyID", value);
                    this._ownerCurrencyID = value;
                    this.RaiseDataMemberChanged("OwnerCurrencyID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? OwnerHours
        {
            get
            {
                return this._ownerHours;
            }
            set
            {
                // OwnerHours has no lower bound here, so a negative number of hours is stored like
                // any other decimal.
                if ((this._ownerHours != value))
                {
                    this.RaiseDataMemberChanging("OwnerHours");
                    this.ValidateProperty("OwnerHours", value);
                    this._ownerHours = value;
                    this.RaiseDataMemberChanged("OwnerHours");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? OwnerJournalEntryId
        {
            get
            {
                return this._ownerJournalEntryId;
            }
            set
            {
                // OwnerJournalEntryId can be null, while OwnerJournNo beside it cannot and
                // defaults to 0.
                if ((this._ownerJournalEntryId != value))
                {
                    this.RaiseDataMemberChanging("OwnerJournalEntryId");
                    this.ValidateProperty("OwnerJournalEntryId", value);
                    this._ownerJournalEntryId = value;
                    this.RaiseDataMemberChanged("OwnerJournalEntryId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int OwnerJournNo
        {
            get
            {
                return this._ownerJournNo;
            }
            set
            {
                if ((this._ownerJournNo != value))
                {
                    this.RaiseDataMemberChanging("OwnerJournNo");
                    this.ValidateProperty("OwnerJournNo", value);
                    this._ownerJournNo = value;
                    this.RaiseDataMemberChanged("OwnerJournNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(20)]
        public string OwnerVouchNo
        {
            get
            {
                return this._ownerVouchNo;
            }
            set
            {
                // String != compares content ordinally. A new string instance with the same
                // characters is skipped, but a change in letter case alone, say from a1 to A1,
                // counts as a change.
                if ((this._ownerVouchNo != value))
                {
                    this.RaiseDataMemberChanging("OwnerVouchNo");
                    this.ValidateProperty("OwnerVouchNo", value);
                    this._ownerVouchNo = value;
                    this.RaiseDataMemberChanged("OwnerVouchNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? PostCompAmt
        {
            get
            {
                return this._postCompAmt;
            }
            set
            {
                // PostCompAmt and PostCompAmtCurr are stored as given. No code here derives either
                // from the other amounts.
                if ((this._postCompAmt != value))
                {
                    this.RaiseDataMemberChanging("PostCompAmt");
                    this.ValidateProperty("PostCompAmt", value);
                    this._postCompAmt = value;
                    this.RaiseDataMemberChanged("PostCompAmt");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? PostCompAmtCurr
        {
            get
            {
                return this._postCompAmtCurr;
            }
            set
            {
                if ((this._postCompAmtCurr != value))
                {
                    this.RaiseDataMemberChanging("PostCompAmtCurr");
                    this.ValidateProperty("PostCompAmtCurr", value);
                    this._postCompAmtCurr = value;
                    this.RaiseDataMemberChanged("PostCompAmtCurr");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<System.DateTime> PostDate
        {
            get
            {
                return this._postDate;
            }
            set
            {
                // PostDate and CurrencyDate share no rule, so either may be null while the other
                // is set.
                if ((this._postDate != value))
                {
                    this.RaiseDataMemberChanging("PostDate");
                    this.ValidateProperty("PostDate", value);
                    this._postDate = value;
                    this.RaiseDataMemberChanged("PostDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? ProfitShareMethod
        {
            get
            {
                return this._profitShareMethod;
            }
            set
            {
                // ProfitShareMethod accepts any int or null and is not checked against CompShare
                // or ShareAmt.
                if ((this._profitShareMethod != value))
                {
                    this.RaiseDataMemberChanging("ProfitShareMethod");
                    this.ValidateProperty("ProfitShareMethod", value);
                    this._profitShareMethod = value;
                    this.RaiseDataMemberChanged("ProfitShareMethod");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int RecId
        {
            get
            {
                return this._recId;
            }
            set
            {
                // Unlike every other setter, this one skips the data-member changing and changed
                // notices and only raises PropertyChanged after storing. A new RecId therefore
                // reaches bindings but bypasses the change notices the other properties use.
                if ((this._recId != value))
                {
                    // Validation still runs before the write, so the attributes on RecId are
                    // checked against the incoming value.
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaisePropertyChanged("RecId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? Revenue
        {
            get
            {
                return this._revenue;
            }
            set
            {
                // Revenue and RevenueCurr are independent fields, and setting one does not touch
                // the other.
                if ((this._revenue != value))
                {
                    this.RaiseDataMemberChanging("Revenue");
                    this.ValidateProperty("Revenue", value);
                    this._revenue = value;
                    this.RaiseDataMemberChanged("Revenue");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? RevenueCurr
        {
            get
            {
                return this._revenueCurr;
            }
            set
            {
                if ((this._revenueCurr != value))
                {
                    this.RaiseDataMemberChanging("RevenueCurr");
                    this.ValidateProperty("RevenueCurr", value);
                    this._revenueCurr = value;
                    this.RaiseDataMemberChanged("RevenueCurr");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? SettledCompAmt
        {
            get
            {
                return this._settledCompAmt;
            }
            set
            {
                // SettledCompAmt is not compared with PostCompAmt or CompCalcAmt, so any relation
                // between them has to be kept by whoever sets the values.
                if ((this._settledCompAmt != value))
                {
                    this.RaiseDataMemberChanging("SettledCompAmt");
                    this.ValidateProperty("SettledCompAmt", value);
                    this._settledCompAmt = value;
                    this.RaiseDataMemberChanged("SettledCompAmt");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? SettledCompAmtCurr
        {
            get
            {
                return this._settledCompAmtCurr;
            }
            set
            {
                if ((this._settledCompAmtCurr != value))
                {
                    this.RaiseDataMemberChanging("SettledCompAmtCurr");
                    this.ValidateProperty("SettledCompAmtCurr", value);
                    this._settledCompAmtCurr = value;
                    this.RaiseDataMemberChanged("SettledCompAmtCurr");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? ShareAmt
        {
            get
            {
                return this._shareAmt;
            }
            set
            {
                // ShareAmt is separate from CompShareAmt. Each setter writes only its own field.
                if ((this._shareAmt != value))
                {
                    this.RaiseDataMemberChanging("ShareAmt");
                    this.ValidateProperty("ShareAmt", value);
                    this._shareAmt = value;
                    this.RaiseDataMemberChanged("ShareAmt");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? ShareAmtCurr
        {
            get
            {
                return this._shareAmtCurr;
            }
            set
            {
                if ((this._shareAmtCurr != value))
                {
                    this.RaiseDataMemberChanging("ShareAmtCurr");
                    this.ValidateProperty("ShareAmtCurr", value);
                    this._shareAmtCurr = value;
                    this.RaiseDataMemberChanged("ShareAmtCurr");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? TotalTimeAmt
        {
            get
            {
                return this._totalTimeAmt;
            }
            set
            {
                // TotalTimeAmt is not the sum of any fields here. Changing CompTimeAmt leaves it
                // as it was.
                if ((this._totalTimeAmt != value))
                {
                    this.RaiseDataMemberChanging("TotalTimeAmt");
                    this.ValidateProperty("TotalTimeAmt", value);
                    this._totalTimeAmt = value;
                    this.RaiseDataMemberChanged("TotalTimeAmt");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? TotalTimeAmtCurr
        {
            get
            {
                return this._totalTimeAmtCurr;
            }
            set
            {
                if ((this._totalTimeAmtCurr != value))
                {
                    this.RaiseDataMemberChanging("TotalTimeAmtCurr");
                    this.ValidateProperty("TotalTimeAmtCurr", value);
                    this._totalTimeAmtCurr = value;
                    this.RaiseDataMemberChanged("TotalTimeAmtCurr");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [Required()]
        [StringLength(250)]
        public string VendorComp
        {
            get
            {
                return this._vendorComp;
            }
            set
            {
                if ((this._vendorComp != value))
                {
                    this.RaiseDataMemberChanging("VendorComp");
                    this.ValidateProperty("VendorComp", value);
                    this._vendorComp = value;
                    this.RaiseDataMemberChanged("VendorComp");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int VendorCompId
        {
            get
            {
                return this._vendorCompId;
            }
            set
            {
                // VendorCompId can be changed without changing VendorComp. The two are not kept in
                // step by this class.
                if ((this._vendorCompId != value))
                {
                    this.RaiseDataMemberChanging("VendorCompId");
                    this.ValidateProperty("VendorCompId", value);
                    this._vendorCompId = value;
                    this.RaiseDataMemberChanged("VendorCompId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? VendorCurrencyID
        {
            get
            {
                return this._vendorCurrencyID;
            }
            set
            {
                if ((this._vendorCurrencyID != value))
                {
                    this.RaiseDataMemberChanging("VendorCurrencyID");
                    this.ValidateProperty("VendorCurrencyID", value);
                    this._vendorCurrencyID = value;
                    this.RaiseDataMemberChanged("VendorCurrencyID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? VendorHours
        {
            get
            {
                return this._vendorHours;
            }
            set
            {
                // VendorHours, like OwnerHours, has no bound and is not compared with it.
                if ((this._vendorHours != value))
                {
                    this.RaiseDataMemberChanging("VendorHours");
                    this.ValidateProperty("VendorHours", value);
                    this._vendorHours = value;
                    this.RaiseDataMemberChanged("VendorHours");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? VendorJournalEntryId
        {
            get
            {
                return this._vendorJournalEntryId;
            }
            set
            {
                if ((this._vendorJournalEntryId != value))
                {
                    this.RaiseDataMemberChanging("VendorJournalEntryId");
                    this.ValidateProperty("VendorJournalEntryId", value);
                    this._vendorJournalEntryId = value;
                    this.RaiseDataMemberChanged("VendorJournalEntryId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int VendorJournNo
        {
            get
            {
                return this._vendorJournNo;
            }
            set
            {
                // VendorJournNo is a non-nullable int that starts at 0, unlike the nullable
                // VendorJournalEntryId.
                if ((this._vendorJournNo != value))
                {
                    this.RaiseDataMemberChanging("VendorJournNo");
                    this.ValidateProperty("VendorJournNo", value);
                    this._vendorJournNo = value;
                    this.RaiseDataMemberChanged("VendorJournNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(20)]
        public string VendorVouchNo
        {
            get
            {
                return this._vendorVouchNo;
            }
            set
            {
                if ((this._vendorVouchNo != value))
                {
                    this.RaiseDataMemberChanging("VendorVouchNo");
                    this.ValidateProperty("VendorVouchNo", value);
                    this._vendorVouchNo = value;
                    this.RaiseDataMemberChanged("VendorVouchNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? VouchNet
        {
            get
            {
                return this._vouchNet;
            }
            set
            {
                // VouchNet is stored as given and is not checked against the other amounts.
                if ((this._vouchNet != value))
                {
                    this.RaiseDataMemberChanging("VouchNet");
                    this.ValidateProperty("VouchNet", value);
                    this._vouchNet = value;
                    this.RaiseDataMemberChanged("VouchNet");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? VouchNetCurr
        {
            get
            {
                return this._vouchNetCurr;
            }
            set
            {
                // VouchNetCurr is the last member and follows the same compare, notify, validate,
                // store and notify sequence. Null over null is a no-op.
                if ((this._vouchNetCurr != value))
                {
                    this.RaiseDataMemberChanging("VouchNetCurr");
                    this.ValidateProperty("VouchNetCurr", value);
                    this._vouchNetCurr = value;
                    this.RaiseDataMemberChanged("VouchNetCurr");
                }
            }
        }

        /// <summary>
        /// Returns the boxed _recId, so identity depends only on RecId. Two instances with RecId 7
        /// present the same identity, and an instance whose RecId was never set presents 0.
        /// </summary>
        public override object GetIdentity()
        {
            return this._recId;
        }
    }
}

#endregion

#pragma warning restore 1591
