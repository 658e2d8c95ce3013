/*
 * Defines a client-side data entity for a job expenditure hour record; a RIA Services domain
 * context fills it from the server and sends it back on submit. Each serialized value sits in a
 * private field behind a public property. Every setter except the one for RecId does the same
 * steps in the same order: check for a real change, tell the base Entity a change is coming,
 * validate, store, then report the change. RecId is the key. It skips the change-tracking calls,
 * and GetIdentity returns it so the framework can tell instances apart. The type adds no logic of
 * its own beyond these checks.
 */
namespace WorkBook.Server.Services.JobBook.JobExpenditure
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Ink;
    using System.Windows.Input;
    using System.Windows.Media.Animation;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;

    /// <summary>
    /// The data contract namespace must match the one the server uses for this type, or the
    /// serializer will not map incoming and outgoing members onto these properties. The class
    /// derives from the RIA Services Entity base, which supplies the RaiseDataMemberChanging,
    /// ValidateProperty, RaiseDataMemberChanged and RaisePropertyChanged calls used by the setters.
    /// It is sealed, so all behaviour lives here and in that base.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobExpenditure")]
    public sealed class JobExpendiureHour : Entity
    {
        /// <summary>
        /// These fields are the backing store for the properties. Code in this class that writes a
        /// field directly skips validation, change tracking and PropertyChanged, so later edits
        /// should go through the properties. The empty constructor leaves each field at its
        /// default: strings null, ints 0, nullable values null, bool false, and non-nullable
        /// DateTime at DateTime.MinValue.
        /// </summary>
        private string _acttxt;
        private int _aid;
        private System.Nullable<System.DateTime> _apprEmpDate;
        private string _apprEmpIni;
        private System.Nullable<System.DateTime> _apprManDate;
        private string _apprManIni;
        private int _apprStat;
        private string _atxt;
        private System.Nullable<System.DateTime> _correctionDate;
        private string _correctionNote;
        private System.Nullable<decimal> _cost;
        private System.Nullable<decimal> _costOriginAmount;
        private System.Nullable<decimal> _costSum;
        private System.Nullable<decimal> _costTot;
        private string _empName;
        private System.Nullable<decimal> _hours;
        private System.Nullable<decimal> _hrsDiff;
        private System.Nullable<int> _icCompId;
        private int _icJournNo;
        private System.Nullable<System.DateTime> _icPostDate;
        private System.Nullable<decimal> _icSale;
        private string _initial;
        private int _journNo;
        private string _monthTxt;
        private string _phsDescr;
        private string _planTitle;
        /// <summary>
        /// This field is a non-nullable DateTime, unlike the approval and correction dates. A new
        /// instance therefore holds DateTime.MinValue here instead of null until a value is loaded
        /// or assigned.
        /// </summary>
        private System.DateTime _postDate;
        private System.Nullable<System.DateTime> _priceAdjustmentChangeDate;
        private System.Nullable<decimal> _priceAdjustmentCostRate;
        private System.Nullable<decimal> _priceAdjustmentSaleRate;
        private string _rateName;
        private bool _recCustVis;
        /// <summary>
        /// This is the backing field for the key. GetIdentity reads it directly, so the identity of
        /// an instance is whatever value it holds at that moment.
        /// </summary>
        private int _recId;
        private System.DateTime _regDate;
        private string _regDescr;
        private System.Nullable<decimal> _regHrs;
        private System.Nullable<decimal> _regHrsEmp;
        private System.Nullable<decimal> _regHrsShare;
        private System.Nullable<decimal> _regHrsSum;
        private System.Nullable<decimal> _regHrsTotal;
        private System.Nullable<decimal> _sale;
        private System.Nullable<decimal> _saleOriginAmount;
        private System.Nullable<decimal> _saleSum;
        private System.Nullable<decimal> _saleSumEmp;
        private System.Nullable<decimal> _saleSumShare;
        private System.Nullable<decimal> _saleSumTotal;
        private System.Nullable<decimal> _saleTot;
        private int _showType;
        private string _taskDescription;
        private System.Nullable<decimal> _taskHrs;
        private System.Nullable<int> _timeRegCostMethod;
        private System.Nullable<int> _timeRegSaleMethod;

        /// <summary>
        /// The constructor does no setup, so a new instance starts with every field at its type
        /// default. The Required string properties start as null without any error, because the
        /// setters only validate values that are passed to them.
        /// </summary>
        public JobExpendiureHour()
        {
        }
        
        /// <summary>
        /// StringLength(2000) caps the text at 2000 characters. ValidateProperty rejects a
        /// 2001-character value, and null passes because StringLength does not check null. Like
        /// every property here, RoundtripOriginal and ConcurrencyCheck mark the original value to
        /// be sent back to the server on submit.
        /// </summary>
        [DataMember()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheck()]
        [StringLength(2000)]
        public string Acttxt
        {
            get
            {
                return this._acttxt;
            }
            set
            {
                // String inequality compares the text ordinally, not by reference. Assigning a new
                // string with the same characters is a no-op: no events fire and nothing is
                // validated.
                if ((this._acttxt != value))
                {
                    // RaiseDataMemberChanging must run before the field changes, so the base
                    // Entity can capture its state and refuse edits it does not allow. Moving the
                    // assignment above it would change the value before the framework knows a
                    // change is coming.
                    this.RaiseDataMemberChanging("Acttxt");
                    // Validation runs before the assignment. If it fails with an exception, the
                    // field keeps its old value and the Changed notification further down is never
                    // raised.
                    this.ValidateProperty("Acttxt", value);
                    this._acttxt = value;
                    // The Changed call comes after the store, so handlers and bindings that read
                    // Acttxt see the new value.
                    this.RaiseDataMemberChanged("Acttxt");
                }
            }
        }
        
        /// <summary>
        /// AID is a plain int that defaults to 0. Assigning 0 to a fresh instance matches the
        /// stored value, so no change is recorded and no event fires.
        /// </summary>
        [DataMember()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheck()]
        public int AID
        {
            get
            {
                return this._aid;
            }
            set
            {
                if ((this._aid != value))
                {
                    this.RaiseDataMemberChanging("AID");
                    this.ValidateProperty("AID", value);
                    this._aid = value;
                    this.RaiseDataMemberChanged("AID");
                }
            }
        }
        
        /// <summary>
        /// For Nullable&lt;DateTime&gt;, != is lifted: null versus null counts as equal, and null
        /// versus a date counts as a change. Clearing a date that is already null does nothing,
        /// while clearing a set date runs the full setter sequence.
        /// </summary>
        [DataMember()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheck()]
        public System.Nullable<System.DateTime> ApprEmpDate
        {
            get
            {
                return this._apprEmpDate;
            }
            set
            {
                if ((this._apprEmpDate != value))
                {
                    this.RaiseDataMemberChanging("ApprEmpDate");
                    this.ValidateProperty("ApprEmpDate", value);
                    this._apprEmpDate = value;
                    this.RaiseDataMemberChanged("ApprEmpDate");
                }
            }
        }
        
        /// <summary>
        /// StringLength(5) lets through values of up to five characters. For example, "ABCDE"
        /// passes but "ABCDEF" fails in ValidateProperty and leaves the old value in place.
        /// </summary>
        [DataMember()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheck()]
        [StringLength(5)]
        public string ApprEmpIni
        {
            get
            {
                return this._apprEmpIni;
            }
            set
            {
                if ((this._apprEmpIni != value))
                {
                    this.RaiseDataMemberChanging("ApprEmpIni");
                    this.ValidateProperty("ApprEmpIni", value);
                    this._apprEmpIni = value;
                    this.RaiseDataMemberChanged("ApprEmpIni");
                }
            }
        }
        
        /// <summary>
        /// This property follows the same lifted nullable comparison as ApprEmpDate, so only a move
        /// between null and a date, or between two different dates, counts as a change.
        /// </summary>
        [DataMember()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheck()]
        public System.Nullable<System.DateTime> ApprManDate
        {
            get
            {
                return this._apprManDate;
            }
            set
            {
                if ((this._apprManDate != value))
                {
                    this.RaiseDataMemberChanging("ApprManDate");
                    this.ValidateProperty("ApprManDate", value);
                    this._apprManDate = value;
                    this.RaiseDataMemberChanged("ApprManDate");
                }
            }
        }
        
        /// <summary>
        /// This property has the same five-character limit as ApprEmpIni, enforced by
        /// ValidateProperty before the field is written.
        /// </summary>
        [DataMember()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheck()]
        [StringLength(5)]
        public string ApprManIni
        {
            get
            {
                return this._apprManIni;
            }
            set
            {
                if ((this._apprManIni != value))
                {
                    this.RaiseDataMemberChanging("ApprManIni");
                    this.ValidateProperty("ApprManIni", value);
                    this._apprManIni = value;
                    this.RaiseDataMemberChanged("ApprManIni");
                }
            }
        }
        
        /// <summary>
        /// ApprStat is an unconstrained int. Any value passes validation here, and this class gives
        /// no meaning to particular numbers.
        /// </summary>
        [DataMember()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheck()]
        public int ApprStat
        {
            get
            {
                return this._apprStat;
            }
            set
            {
                if ((this._apprStat != value))
                {
                    this.RaiseDataMemberChanging("ApprStat");
                    this.ValidateProperty("ApprStat", value);
                    this._apprStat = value;
                    this.RaiseDataMemberChanged("ApprStat");
                }
            }
        }
        
        /// <summary>
        /// Required uses the default AllowEmptyStrings of false, so null, "" and whitespace-only
        /// text such as "  " all fail validation. StringLength(50) separately rejects text longer
        /// than 50 characters. Either failure stops the assignment.
        /// </summary>
        [DataMember()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheck()]
        [StringLength(50)]
        [Required()]
        public string Atxt
        {
            get
            {
                return this._atxt;
            }
            set
            {
                if ((this._atxt != value))
                {
                    this.RaiseDataMemberChanging("Atxt");
                    this.ValidateProperty("Atxt", value);
                    this._atxt = value;
                    this.RaiseDataMemberChanged("Atxt");
                }
            }
        }
        
        /// <summary>
        /// Nullable date with no validation attributes, so any value including null is accepted
        /// once it differs from the stored one.
        /// </summary>
        [DataMember()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheck()]
        public System.Nullable<System.DateTime> CorrectionDate
        {
            get
            {
                return this._correctionDate;
            }
            set
            {
                if ((this._correctionDate != value))
                {
                    this.RaiseDataMemberChanging("CorrectionDate");
                    this.ValidateProperty("CorrectionDate", value);
                    this._correctionDate = value;
                    this.RaiseDataMemberChanged("CorrectionDate");
                }
            }
        }
        
        /// <summary>
        /// This field has the same 2000-character cap as Acttxt. Null is accepted, so the note can
        /// be cleared.
        /// </summary>
        [DataMember()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheck()]
        [StringLength(2000)]
        public string CorrectionNote
        {
            get
            {
                return this._correctionNote;
            }
            set
            {
                if ((this._correctionNote != value))
                {
                    this.RaiseDataMemberChanging("CorrectionNote");
                    this.ValidateProperty("CorrectionNote", value);
                    this._correctionNote = value;
                    this.RaiseDataMemberChanged("CorrectionNote");
                }
            }
        }
        
        /// <summary>
        /// Decimal equality ignores scale: 1.0m and 1.00m compare equal. Assigning 1.00m when 1.0m
        /// is stored is treated as no change, so the stored value keeps its old scale and no change
        /// is recorded.
        /// </summary>
        [DataMember()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheck()]
        public System. Nullable<decimal> Cost
        {
            get
            {
                return this._cost;
            }
            set
            {
                // Lifted comparison on Nullable<decimal>: null to 0m counts as a change, because
                // null does not equal zero, while 0m to 0.00m does not.
                if ((this._cost != value))
                {
                    this.RaiseDataMemberChanging("Cost");
                    this.ValidateProperty("Cost", value);
                    this._cost = value;
                    this.RaiseDataMemberChanged("Cost");
                }
            }
        }
        
        /// <summary>
        /// There are no validation attributes here, so any decimal or null is stored. This class
        /// does not relate this amount to Cost; any such link is kept elsewhere.
        /// </summary>
        [DataMember()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheck()]
        public System. Nullable<decimal> CostOriginAmount
        {
            get
            {
                return this._costOriginAmount;
            }
            set
            {
                if ((this._costOriginAmount != value))
                {
                    this.RaiseDataMemberChanging("CostOriginAmount");
                    this.ValidateProperty("CostOriginAmount", value);
                    this._costOriginAmount = value;
                    this.RaiseDataMemberChanged("CostOriginAmount");
                }
            }
        }
        
        /// <summary>
        /// This property is independent of Cost and CostTot in this class. Setting one does not
        /// recompute the others, so each must be assigned on its own.
        /// </summary>
        [DataMember()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheck()]
        public System. Nullable<decimal> CostSum
        {
            get
            {
                return this._costSum;
            }
            set
            {
                if ((this._costSum != value))
                {
                    this.RaiseDataMemberChanging("CostSum");
                    this.ValidateProperty("CostSum", value);
                    this._costSum = value;
                    this.RaiseDataMemberChanged("CostSum");
                }
            }
        }
        
        /// <summary>
        /// Like the other amounts, only a real change from the stored value raises notifications.
        /// The value is stored as given, with no rounding.
        /// </summary>
        [DataMember()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheck()]
        public System. Nullable<decimal> CostTot
        {
            get
            {
                return this._costTot;
            }
            set
            {
                if ((this._costTot != value))
                {
                    this.RaiseDataMemberChanging("CostTot");
                    this.ValidateProperty("CostTot", value);
                    this._costTot = value;
                    this.RaiseDataMemberChanged("CostTot");
                }
            }
        }
        
        /// <summary>
        /// This property has the same Required plus 50-character rule as Atxt. An empty or
        /// whitespace-only name fails validation, as does a 51-character one.
        /// </summary>
        [DataMember()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheck()]
        [StringLength(50)]
        [Required()]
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
                    this.RaiseDataMemberChanging("EmpName");
                    this.ValidateProperty("EmpName", value);
                    this._empName = value;
                    this.RaiseDataMemberChanged("EmpName");
                }
            }
        }
        
        /// <summary>
        /// Nullable hours are not checked for range, so negative or very large values pass
        /// validation unchanged.
        /// </summary>
        [DataMember()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheck()]
        public System. Nullable<decimal> Hours
        {
            get
            {
                return this._hours;
            }
            set
            {
                if ((this._hours != value))
                {
                    this.RaiseDataMemberChanging("Hours");
                    this.ValidateProperty("Hours", value);
                    this._hours = value;
                    this.RaiseDataMemberChanged("Hours");
                }
            }
        }
        
        /// <summary>
        /// HrsDiff is stored as assigned. This class does not compute it from Hours or the other
        /// hour values.
        /// </summary>
        [DataMember()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheck()]
        public System. Nullable<decimal> HrsDiff
        {
            get
            {
                return this._hrsDiff;
            }
            set
            {
                if ((this._hrsDiff != value))
                {
                    this.RaiseDataMemberChanging("HrsDiff");
                    this.ValidateProperty("HrsDiff", value);
                    this._hrsDiff = value;
                    this.RaiseDataMemberChanged("HrsDiff");
                }
            }
        }
        
        /// <summary>
        /// Nullable&lt;int&gt; with the lifted inequality: null to 0 counts as a change, and 0 to 0
        /// does not.
        /// </summary>
        [DataMember()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheck()]
        public System.Nullable<int> ICCompId
        {
            get
            {
                return this._icCompId;
            }
            set
            {
                if ((this._icCompId != value))
                {
                    this.RaiseDataMemberChanging("ICCompId");
                    this.ValidateProperty("ICCompId", value);
                    this._icCompId = value;
                    this.RaiseDataMemberChanged("ICCompId");
                }
            }
        }
        
        /// <summary>
        /// This property is a non-nullable int, unlike ICCompId. It cannot hold null and reads as 0
        /// until it is set.
        /// </summary>
        [DataMember()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheck()]
        public int ICJournNo
        {
            get
            {
                return this._icJournNo;
            }
            set
            {
                if ((this._icJournNo != value))
                {
                    this.RaiseDataMemberChanging("ICJournNo");
                    this.ValidateProperty("ICJournNo", value);
                    this._icJournNo = value;
                    this.RaiseDataMemberChanged("ICJournNo");
                }
            }
        }
        
        /// <summary>
        /// Lifted DateTime comparison, as for the other nullable dates.
        /// </summary>
        [DataMember()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheck()]
        public System.Nullable<System.DateTime> ICPostDate
        {
            get
            {
                return this._icPostDate;
            }
            set
            {
                if ((this._icPostDate != value))
                {
                    this.RaiseDataMemberChanging("ICPostDate");
                    this.ValidateProperty("ICPostDate", value);
                    this._icPostDate = value;
                    this.RaiseDataMemberChanged("ICPostDate");
                }
            }
        }
        
        /// <summary>
        /// Nullable decimal with no constraints. The decimal scale rule described for Cost applies
        /// here as well.
        /// </summary>
        [DataMember()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> ICSale
        {
            get
            {
                return this._icSale;
            }
            set
            {
                if ((this._icSale != value))
                {
                    this.RaiseDataMemberChanging("ICSale");
                    this.ValidateProperty("ICSale", value);
                    this._icSale = value;
                    this.RaiseDataMemberChanged("ICSale");
                }
            }
        }
        
        /// <summary>
        /// StringLength(6) is one character longer than the limit on ApprEmpIni and ApprManIni. A
        /// six-character value passes here but would fail in those properties.
        /// </summary>
        [DataMember()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheck()]
        [StringLength(6)]
        public string Initial
        {
            get
            {
                return this._initial;
            }
            set
            {
                if ((this._initial != value))
                {
                    this.RaiseDataMemberChanging("Initial");
                    this.ValidateProperty("Initial", value);
                    this._initial = value;
                    this.RaiseDataMemberChanged("Initial");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable int with no validation, so any int is accepted.
        /// </summary>
        [DataMember()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheck()]
        public int JournNo
        {
            get
            {
                return this._journNo;
            }
            set
            {
                if ((this._journNo != value))
                {
                    this.RaiseDataMemberChanging("JournNo");
                    this.ValidateProperty("JournNo", value);
                    this._journNo = value;
                    this.RaiseDataMemberChanged("JournNo");
                }
            }
        }
        
        /// <summary>
        /// MonthTxt accepts up to 100 characters or null.
        /// </summary>
        [DataMember()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheck()]
        [StringLength(100)]
        public string MonthTxt
        {
            get
            {
                return this._monthTxt;
            }
            set
            {
                if ((this._monthTxt != value))
                {
                    this.RaiseDataMemberChanging("MonthTxt");
                    this.ValidateProperty("MonthTxt", value);
                    this._monthTxt = value;
                    this.RaiseDataMemberChanged("MonthTxt");
                }
            }
        }
        
        /// <summary>
        /// PhsDescr has no StringLength or Required attribute. Any string, including null, empty or
        /// very long text, passes ValidateProperty.
        /// </summary>
        [DataMember()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheck()]
        public string PhsDescr
        {
            get
            {
                return this._phsDescr;
            }
            set
            {
                if ((this._phsDescr != value))
                {
                    this.RaiseDataMemberChanging("PhsDescr");
                    this.ValidateProperty("PhsDescr", value);
                    this._phsDescr = value;
                    this.RaiseDataMemberChanged("PhsDescr");
                }
            }
        }
        
        /// <summary>
        /// The 1203-character limit is checked by ValidateProperty. A 1204-character title fails
        /// and the old value stays.
        /// </summary>
        [DataMember()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheck()]
        [StringLength(1203)]
        public string PlanTitle
        {
            get
            {
                return this._planTitle;
            }
            set
            {
                if ((this._planTitle != value))
                {
                    this.RaiseDataMemberChanging("PlanTitle");
                    this.ValidateProperty("PlanTitle", value);
                    this._planTitle = value;
                    this.RaiseDataMemberChanged("PlanTitle");
                }
            }
        }
        
        /// <summary>
        /// DateTime equality compares only ticks and ignores Kind. A Utc and a Local value with the
        /// same ticks count as equal, so switching Kind alone raises no change.
        /// </summary>
        [DataMember()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheck()]
        public System.DateTime PostDate
        {
            get
            {
                return this._postDate;
            }
            set
            {
                if ((this._postDate != value))
                {
                    this.RaiseDataMemberChanging("PostDate");
                    this.ValidateProperty("PostDate", value);
                    this._postDate = value;
                    this.RaiseDataMemberChanged("PostDate");
                }
            }
        }
        
        /// <summary>
        /// Nullable date with no attributes beyond the shared round-trip and concurrency ones.
        /// </summary>
        [DataMember()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheck()]
        public System.Nullable<System.DateTime> PriceAdjustmentChangeDate
        {
            get
            {
                return this._priceAdjustmentChangeDate;
            }
            set
            {
                if ((this._priceAdjustmentChangeDate != value))
                {
                    this.RaiseDataMemberChanging("PriceAdjustmentChangeDate");
                    this.ValidateProperty("PriceAdjustmentChangeDate", value);
                    this._priceAdjustmentChangeDate = value;
                    this.RaiseDataMemberChanged("PriceAdjustmentChangeDate");
                }
            }
        }
        
        /// <summary>
        /// Nullable decimal stored exactly as given. Nothing here checks it against the change date
        /// or the sale rate.
        /// </summary>
        [DataMember()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheck()]
        public System. Nullable<decimal> PriceAdjustmentCostRate
        {
            get
            {
                return this._priceAdjustmentCostRate;
            }
            set
            {
                if ((this._priceAdjustmentCostRate != value))
                {
                    this.RaiseDataMemberChanging("PriceAdjustmentCostRate");
                    this.ValidateProperty("PriceAdjustmentCostRate", value);
                    this._priceAdjustmentCostRate = value;
                    this.RaiseDataMemberChanged("PriceAdjustmentCostRate");
                }
            }
        }
        
        /// <summary>
        /// Nullable decimal stored as given. It is independent of PriceAdjustmentCostRate in this
        /// class.
        /// </summary>
        [DataMember()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheck()]
        public System. Nullable<decimal> PriceAdjustmentSaleRate
        {
            get
            {
                return this._priceAdjustmentSaleRate;
            }
            set
            {
                if ((this._priceAdjustmentSaleRate != value))
                {
                    this.RaiseDataMemberChanging("PriceAdjustmentSaleRate");
                    this.ValidateProperty("PriceAdjustmentSaleRate", value);
                    this._priceAdjustmentSaleRate = value;
                    this.RaiseDataMemberChanged("PriceAdjustmentSaleRate");
                }
            }
        }
        
        /// <summary>
        /// RateName is Required but has no StringLength, so any non-blank text of any length
        /// passes. Null, empty and whitespace-only values fail.
        /// </summary>
        [DataMember()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheck()]
        [Required()]
        public string RateName
        {
            get
            {
                return this._rateName;
            }
            set
            {
                if ((this._rateName != value))
                {
                    this.RaiseDataMemberChanging("RateName");
                    this.ValidateProperty("RateName", value);
                    this._rateName = value;
                    this.RaiseDataMemberChanged("RateName");
                }
            }
        }
        
        /// <summary>
        /// A bool defaults to false. Setting false on a new instance is not a change and raises
        /// nothing.
        /// </summary>
        [DataMember()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheck()]
        public bool RecCustVis
        {
            get
            {
                return this._recCustVis;
            }
            set
            {
                if ((this._recCustVis != value))
                {
                    this.RaiseDataMemberChanging("RecCustVis");
                    this.ValidateProperty("RecCustVis", value);
                    this._recCustVis = value;
                    this.RaiseDataMemberChanged("RecCustVis");
                }
            }
        }
        
        /// <summary>
        /// Key marks RecId as the entity key. Editable(false, AllowInitialValue=true) lets the
        /// value be set at first, but it is not meant to be edited afterwards. GetIdentity returns
        /// this same value.
        /// </summary>
        [DataMember()]
        [Key()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheck()]
        [Editable(false, AllowInitialValue=true)]
        public int RecId
        {
            get
            {
                return this._recId;
            }
            set
            {
                // The same equality guard as the other properties keeps repeated assignments of
                // the current key from raising PropertyChanged.
                if ((this._recId != value))
                {
                    // This setter has no RaiseDataMemberChanging call. Setting the key therefore
                    // goes through validation, including the Editable rule, but is not tracked as
                    // a data member edit the way the other properties are.
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    // RaisePropertyChanged only notifies bindings. Unlike RaiseDataMemberChanged,
                    // it does not report a data member change to the Entity's tracking.
                    this.RaisePropertyChanged("RecId");
                }
            }
        }
        
        /// <summary>
        /// This property is non-nullable like PostDate, so it reads DateTime.MinValue until
        /// assigned. The Kind-insensitive equality rule applies to it too.
        /// </summary>
        [DataMember()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheck()]
        public System.DateTime RegDate
        {
            get
            {
                return this._regDate;
            }
            set
            {
                if ((this._regDate != value))
                {
                    this.RaiseDataMemberChanging("RegDate");
                    this.ValidateProperty("RegDate", value);
                    this._regDate = value;
                    this.RaiseDataMemberChanged("RegDate");
                }
            }
        }
        
        /// <summary>
        /// Up to 1000 characters, with null allowed.
        /// </summary>
        [DataMember()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheck()]
        [StringLength(1000)]
        public string RegDescr
        {
            get
            {
                return this._regDescr;
            }
            set
            {
                if ((this._regDescr != value))
                {
                    this.RaiseDataMemberChanging("RegDescr");
                    this.ValidateProperty("RegDescr", value);
                    this._regDescr = value;
                    this.RaiseDataMemberChanged("RegDescr");
                }
            }
        }
        
        /// <summary>
        /// Nullable decimal with no range check. The null-versus-zero rule described for Cost
        /// applies here too.
        /// </summary>
        [DataMember()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheck()]
        public System. Nullable<decimal> RegHrs
        {
            get
            {
                return this._regHrs;
            }
            set
            {
                if ((this._regHrs != value))
                {
                    this.RaiseDataMemberChanging("RegHrs");
                    this.ValidateProperty("RegHrs", value);
                    this._regHrs = value;
                    this.RaiseDataMemberChanged("RegHrs");
                }
            }
        }
        
        /// <summary>
        /// Stored independently of RegHrs. Nothing in this class keeps the registered-hours values
        /// consistent with each other.
        /// </summary>
        [DataMember()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheck()]
        public System. Nullable<decimal> RegHrsEmp
        {
            get
            {
                return this._regHrsEmp;
            }
            set
            {
                if ((this._regHrsEmp != value))
                {
                    this.RaiseDataMemberChanging("RegHrsEmp");
                    this.ValidateProperty("RegHrsEmp", value);
                    this._regHrsEmp = value;
                    this.RaiseDataMemberChanged("RegHrsEmp");
                }
            }
        }
        
        /// <summary>
        /// Nullable decimal, assigned as given, with no attributes beyond the shared ones.
        /// </summary>
        [DataMember()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> RegHrsShare
        {
            get
            {
                return this._regHrsShare;
            }
            set
            {
                if ((this._regHrsShare != value))
                {
                    this.RaiseDataMemberChanging("RegHrsShare");
                    this.ValidateProperty("RegHrsShare", value);
                    this._regHrsShare = value;
                    this.RaiseDataMemberChanged("RegHrsShare");
                }
            }
        }
        
        /// <summary>
        /// No validation attributes apply here, and it is not derived from RegHrs. It must be set
        /// on its own.
        /// </summary>
        [DataMember()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> RegHrsSum
        {
            get
            {
                return this._regHrsSum;
            }
            set
            {
                if ((this._regHrsSum != value))
                {
                    this.RaiseDataMemberChanging("RegHrsSum");
                    this.ValidateProperty("RegHrsSum", value);
                    this._regHrsSum = value;
                    this.RaiseDataMemberChanged("RegHrsSum");
                }
            }
        }
        
        /// <summary>
        /// Like the other RegHrs values, it changes only when assigned through this setter.
        /// </summary>
        [DataMember()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> RegHrsTotal
        {
            get
            {
                return this._regHrsTotal;
            }
            set
            {
                if ((this._regHrsTotal != value))
                {
                    this.RaiseDataMemberChanging("RegHrsTotal");
                    this.ValidateProperty("RegHrsTotal", value);
                    this._regHrsTotal = value;
                    this.RaiseDataMemberChanged("RegHrsTotal");
                }
            }
        }
        
        /// <summary>
        /// Nullable decimal. 5m and 5.00m compare equal, so replacing one with the other is
        /// ignored.
        /// </summary>
        [DataMember()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheck()]
        public System. Nullable<decimal> Sale
        {
            get
            {
                return this._sale;
            }
            set
            {
                if ((this._sale != value))
                {
                    this.RaiseDataMemberChanging("Sale");
                    this.ValidateProperty("Sale", value);
                    this._sale = value;
                    this.RaiseDataMemberChanged("Sale");
                }
            }
        }
        
        /// <summary>
        /// Stored exactly as given, with no link to Sale enforced in this class.
        /// </summary>
        [DataMember()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheck()]
        public System. Nullable<decimal> SaleOriginAmount
        {
            get
            {
                return this._saleOriginAmount;
            }
            set
            {
                if ((this._saleOriginAmount != value))
                {
                    this.RaiseDataMemberChanging("SaleOriginAmount");
                    this.ValidateProperty("SaleOriginAmount", value);
                    this._saleOriginAmount = value;
                    this.RaiseDataMemberChanged("SaleOriginAmount");
                }
            }
        }
        
        /// <summary>
        /// Nullable decimal, stored independently of Sale and SaleTot.
        /// </summary>
        [DataMember()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheck()]
        public System. Nullable<decimal> SaleSum
        {
            get
            {
                return this._saleSum;
            }
            set
            {
                if ((this._saleSum != value))
                {
                    this.RaiseDataMemberChanging("SaleSum");
                    this.ValidateProperty("SaleSum", value);
                    this._saleSum = value;
                    this.RaiseDataMemberChanged("SaleSum");
                }
            }
        }
        
        /// <summary>
        /// No constraints apply, so null and negative amounts are accepted.
        /// </summary>
        [DataMember()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> SaleSumEmp
        {
            get
            {
                return this._saleSumEmp;
            }
            set
            {
                if ((this._saleSumEmp != value))
                {
                    this.RaiseDataMemberChanging("SaleSumEmp");
                    this.ValidateProperty("SaleSumEmp", value);
                    this._saleSumEmp = value;
                    this.RaiseDataMemberChanged("SaleSumEmp");
                }
            }
        }
        
        /// <summary>
        /// Nullable decimal, assigned and tracked the same way as the other SaleSum values.
        /// </summary>
        [DataMember()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> SaleSumShare
        {
            get
            {
                return this._saleSumShare;
            }
            set
            {
                if ((this._saleSumShare != value))
                {
                    this.RaiseDataMemberChanging("SaleSumShare");
                    this.ValidateProperty("SaleSumShare", value);
                    this._saleSumShare = value;
                    this.RaiseDataMemberChanged("SaleSumShare");
                }
            }
        }
        
        /// <summary>
        /// This class does not compute it from SaleSumEmp or SaleSumShare.
        /// </summary>
        [DataMember()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> SaleSumTotal
        {
            get
            {
                return this._saleSumTotal;
            }
            set
            {
                if ((this._saleSumTotal != value))
                {
                    this.RaiseDataMemberChanging("SaleSumTotal");
                    this.ValidateProperty("SaleSumTotal", value);
                    this._saleSumTotal = value;
                    this.RaiseDataMemberChanged("SaleSumTotal");
                }
            }
        }
        
        /// <summary>
        /// The last of the sale amounts. It follows the same change-detection and notification
        /// steps.
        /// </summary>
        [DataMember()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheck()]
        public System. Nullable<decimal> SaleTot
        {
            get
            {
                return this._saleTot;
            }
            set
            {
                if ((this._saleTot != value))
                {
                    this.RaiseDataMemberChanging("SaleTot");
                    this.ValidateProperty("SaleTot", value);
                    this._saleTot = value;
                    this.RaiseDataMemberChanged("SaleTot");
                }
            }
        }
        
        /// <summary>
        /// ShowType is a plain int with no range check. This class attaches no meaning to
        /// particular values.
        /// </summary>
        [DataMember()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheck()]
        public int ShowType
        {
            get
            {
                return this._showType;
            }
            set
            {
                if ((this._showType != value))
                {
                    this.RaiseDataMemberChanging("ShowType");
                    this.ValidateProperty("ShowType", value);
                    this._showType = value;
                    this.RaiseDataMemberChanged("ShowType");
                }
            }
        }
        
        /// <summary>
        /// Required with no length limit, like RateName. Blank text fails validation, and long text
        /// passes.
        /// </summary>
        [DataMember()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheck()]
        [Required()]
        public string TaskDescription
        {
            get
            {
                return this._taskDescription;
            }
            set
            {
                if ((this._taskDescription != value))
                {
                    this.RaiseDataMemberChanging("TaskDescription");
                    this.ValidateProperty("TaskDescription", value);
                    this._taskDescription = value;
                    this.RaiseDataMemberChanged("TaskDescription");
                }
            }
        }
        
        /// <summary>
        /// Nullable decimal, stored independently of the registered-hours values.
        /// </summary>
        [DataMember()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheck()]
        public System. Nullable<decimal> TaskHrs
        {
            get
            {
                return this._taskHrs;
            }
            set
            {
                if ((this._taskHrs != value))
                {
                    this.RaiseDataMemberChanging("TaskHrs");
                    this.ValidateProperty("TaskHrs", value);
                    this._taskHrs = value;
                    this.RaiseDataMemberChanged("TaskHrs");
                }
            }
        }
        
        /// <summary>
        /// Nullable&lt;int&gt; with no allowed-value list, so any int or null passes
        /// ValidateProperty.
        /// </summary>
        [DataMember()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheck()]
        public System.Nullable<int> TimeRegCostMethod
        {
            get
            {
                return this._timeRegCostMethod;
            }
            set
            {
                if ((this._timeRegCostMethod != value))
                {
                    this.RaiseDataMemberChanging("TimeRegCostMethod");
                    this.ValidateProperty("TimeRegCostMethod", value);
                    this._timeRegCostMethod = value;
                    this.RaiseDataMemberChanged("TimeRegCostMethod");
                }
            }
        }
        
        /// <summary>
        /// Nullable&lt;int&gt;, compared with the lifted operator like TimeRegCostMethod. The two
        /// are independent of each other.
        /// </summary>
        [DataMember()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheck()]
        public System.Nullable<int> TimeRegSaleMethod
        {
            get
            {
                return this._timeRegSaleMethod;
            }
            set
            {
                if ((this._timeRegSaleMethod != value))
                {
                    this.RaiseDataMemberChanging("TimeRegSaleMethod");
                    this.ValidateProperty("TimeRegSaleMethod", value);
                    this._timeRegSaleMethod = value;
                    this.RaiseDataMemberChanged("TimeRegSaleMethod");
                }
            }
        }
        
        /// <summary>
        /// GetIdentity returns the RecId field boxed as an object. The framework uses it to tell
        /// instances apart, so two instances holding the same RecId report the same identity. This
        /// holds even for new instances whose RecId is still 0.
        /// </summary>
        public override Object GetIdentity()
        {
            return this._recId;
        }
    }
}
