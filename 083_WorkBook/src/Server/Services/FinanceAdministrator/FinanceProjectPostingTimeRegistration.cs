/*
 * Holds one record as a WCF RIA Services client entity that the data contract serializer fills
 * from the service and that tracks edits for submission back. Each public property wraps a private
 * field, and every setter except the key's follows the same path: skip an unchanged value,
 * announce the coming change, validate the new value against the property's attributes, store it,
 * then announce that it changed. Every property is marked to round-trip its original value and to
 * take part in concurrency checks, so an update carries the values as first loaded alongside the
 * edited ones. RecId is the key and also the value GetIdentity reports.
 */
namespace WorkBook.Server.Services.FinanceAdministrator {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The serializer matches incoming members by this contract namespace, so it has to agree with
    /// the namespace the service writes; the two literals are joined into one string at compile
    /// time.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrat" +
        "or")]
    public sealed class FinanceProjectPostingTimeRegistration : Entity {
        
        /// <summary>
        /// The getters read these backing fields directly, and writing a field directly instead of
        /// through its property would skip the change notifications and the validation the setters
        /// perform.
        /// </summary>
        private string _activityText;
        
        private int _aid;
        
        private bool _allowFinPosting;
        
        private bool _allowTimeReg;
        
        private Nullable<int> _apprStat;
        
        private int _compId;
        
        private string _custName;
        
        private string _empName;
        
        private Nullable<decimal> _hrsCost;
        
        private Nullable<decimal> _hrsSale;
        
        private int _isAppr;
        
        private int _jobId;
        
        private int _jobJournNo;
        
        private string _jobName;
        
        private DateTime _postDateSuggestion;
        
        private int _postType;
        
        private int _recId;
        
        private DateTime _regDate;

        private Nullable<decimal> _regHrs;
        
        private Nullable<decimal> _totCost;
        
        private Nullable<decimal> _totSale;
        
        private Nullable<decimal> _talratorValue;

        /// <summary>
        /// Required rejects null and, with the attribute's defaults, the empty string, so an
        /// ActivityText of "" fails validation; unlike CustName, EmpName and JobName, no length
        /// limit is declared here.
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string ActivityText {
            get {
                return this._activityText;
            }
            set {
                // String != compares by value, so assigning text equal to the stored text raises
                // no notifications and leaves the entity's change state as it was.
                if ((this._activityText != value)) {
                    // The changing notification comes before the assignment so the entity can
                    // capture its state while the field still holds the old value.
                    this.RaiseDataMemberChanging("ActivityText");
                    // Validation runs before the field is written, so the attribute rules,
                    // Required here, are checked against the incoming value rather than the stored
                    // one.
                    this.ValidateProperty("ActivityText", value);
                    this._activityText = value;
                    // Raised only after the field holds the new value, so anything reacting to it
                    // reads the updated text.
                    this.RaiseDataMemberChanged("ActivityText");
                }
            }
        }

        /// <summary>
        /// Plain int members such as Aid always hold a value; an unset Aid is 0, and no range or
        /// Required rule is declared for it.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int Aid {
            get {
                return this._aid;
            }
            set {
                if ((this._aid != value)) {
                    this.RaiseDataMemberChanging("Aid");
                    this.ValidateProperty("Aid", value);
                    this._aid = value;
                    this.RaiseDataMemberChanged("Aid");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool AllowFinPosting {
            get {
                return this._allowFinPosting;
            }
            set {
                if ((this._allowFinPosting != value)) {
                    this.RaiseDataMemberChanging("AllowFinPosting");
                    this.ValidateProperty("AllowFinPosting", value);
                    this._allowFinPosting = value;
                    this.RaiseDataMemberChanged("AllowFinPosting");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool AllowTimeReg {
            get {
                return this._allowTimeReg;
            }
            set {
                if ((this._allowTimeReg != value)) {
                    this.RaiseDataMemberChanging("AllowTimeReg");
                    this.ValidateProperty("AllowTimeReg", value);
                    this._allowTimeReg = value;
                    this.RaiseDataMemberChanged("AllowTimeReg");
                }
            }
        }
        
        /// <summary>
        /// Nullable int keeps null apart from 0, and the != test treats null to 0 as a change, so
        /// assigning 0 to a null ApprStat raises both notifications.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> ApprStat {
            get {
                return this._apprStat;
            }
            set {
                if ((this._apprStat != value)) {
                    this.RaiseDataMemberChanging("ApprStat");
                    this.ValidateProperty("ApprStat", value);
                    this._apprStat = value;
                    this.RaiseDataMemberChanged("ApprStat");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int CompId {
            get {
                return this._compId;
            }
            set {
                if ((this._compId != value)) {
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }
        
        /// <summary>
        /// StringLength(250) caps CustName at 250 characters, so a 251-character value fails
        /// validation in the setter; Required also rejects null and empty.
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(250)]
        public string CustName {
            get {
                return this._custName;
            }
            set {
                if ((this._custName != value)) {
                    this.RaiseDataMemberChanging("CustName");
                    this.ValidateProperty("CustName", value);
                    this._custName = value;
                    this.RaiseDataMemberChanged("CustName");
                }
            }
        }

        /// <summary>
        /// EmpName is required and capped at 50 characters.
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(50)]
        public string EmpName {
            get {
                return this._empName;
            }
            set {
                if ((this._empName != value)) {
                    this.RaiseDataMemberChanging("EmpName");
                    this.ValidateProperty("EmpName", value);
                    this._empName = value;
                    this.RaiseDataMemberChanged("EmpName");
                }
            }
        }
        
        /// <summary>
        /// Decimal equality ignores scale, so changing HrsCost from 1.0m to 1.00m counts as no
        /// change and raises nothing, while null to 0m does count.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<decimal> HrsCost {
            get {
                return this._hrsCost;
            }
            set {
                if ((this._hrsCost != value)) {
                    this.RaiseDataMemberChanging("HrsCost");
                    this.ValidateProperty("HrsCost", value);
                    this._hrsCost = value;
                    this.RaiseDataMemberChanged("HrsCost");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<decimal> HrsSale {
            get {
                return this._hrsSale;
            }
            set {
                if ((this._hrsSale != value)) {
                    this.RaiseDataMemberChanging("HrsSale");
                    this.ValidateProperty("HrsSale", value);
                    this._hrsSale = value;
                    this.RaiseDataMemberChanged("HrsSale");
                }
            }
        }
        
        /// <summary>
        /// IsAppr is an int rather than a bool, and with no range attribute any integer passes
        /// validation.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int IsAppr {
            get {
                return this._isAppr;
            }
            set {
                if ((this._isAppr != value)) {
                    this.RaiseDataMemberChanging("IsAppr");
                    this.ValidateProperty("IsAppr", value);
                    this._isAppr = value;
                    this.RaiseDataMemberChanged("IsAppr");
                }
            }
        }

        /// <summary>
        /// JobId here is a non-nullable int, whereas JobId on FinanceProjectPostingVoucher is
        /// nullable.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int JobId {
            get {
                return this._jobId;
            }
            set {
                if ((this._jobId != value)) {
                    this.RaiseDataMemberChanging("JobId");
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaiseDataMemberChanged("JobId");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int JobJournNo {
            get {
                return this._jobJournNo;
            }
            set {
                if ((this._jobJournNo != value)) {
                    this.RaiseDataMemberChanging("JobJournNo");
                    this.ValidateProperty("JobJournNo", value);
                    this._jobJournNo = value;
                    this.RaiseDataMemberChanged("JobJournNo");
                }
            }
        }
        
        /// <summary>
        /// JobName is required and capped at 255 characters.
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        public string JobName {
            get {
                return this._jobName;
            }
            set {
                if ((this._jobName != value)) {
                    this.RaiseDataMemberChanging("JobName");
                    this.ValidateProperty("JobName", value);
                    this._jobName = value;
                    this.RaiseDataMemberChanged("JobName");
                }
            }
        }
        
        /// <summary>
        /// DateTime equality compares ticks only, so a value differing just in Kind counts as no
        /// change; an unset value is DateTime.MinValue.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public DateTime PostDateSuggestion {
            get {
                return this._postDateSuggestion;
            }
            set {
                if ((this._postDateSuggestion != value)) {
                    this.RaiseDataMemberChanging("PostDateSuggestion");
                    this.ValidateProperty("PostDateSuggestion", value);
                    this._postDateSuggestion = value;
                    this.RaiseDataMemberChanged("PostDateSuggestion");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int PostType {
            get {
                return this._postType;
            }
            set {
                if ((this._postType != value)) {
                    this.RaiseDataMemberChanging("PostType");
                    this.ValidateProperty("PostType", value);
                    this._postType = value;
                    this.RaiseDataMemberChanged("PostType");
                }
            }
        }
        
        /// <summary>
        /// RecId is the entity key; Editable(false, AllowInitialValue=true) allows a value to be
        /// given initially but marks the member as not editable afterwards.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int RecId {
            get {
                return this._recId;
            }
            set {
                if ((this._recId != value)) {
                    // Unlike the other setters, this one raises only a plain property-changed
                    // notification with no data-member changing/changed pair, so setting the key
                    // does not pass through the data-member change tracking the other members use.
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaisePropertyChanged("RecId");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public DateTime RegDate {
            get {
                return this._regDate;
            }
            set {
                if ((this._regDate != value)) {
                    this.RaiseDataMemberChanging("RegDate");
                    this.ValidateProperty("RegDate", value);
                    this._regDate = value;
                    this.RaiseDataMemberChanged("RegDate");
                }
            }
        }
        
        /// <summary>
        /// RegHrs is a nullable decimal, so null and 0m are distinct values and moving between them
        /// raises notifications.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<decimal> RegHrs {
            get {
                return this._regHrs;
            }
            set {
                if ((this._regHrs != value)) {
                    this.RaiseDataMemberChanging("RegHrs");
                    this.ValidateProperty("RegHrs", value);
                    this._regHrs = value;
                    this.RaiseDataMemberChanged("RegHrs");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<decimal> TotCost {
            get {
                return this._totCost;
            }
            set {
                if ((this._totCost != value)) {
                    this.RaiseDataMemberChanging("TotCost");
                    this.ValidateProperty("TotCost", value);
                    this._totCost = value;
                    this.RaiseDataMemberChanged("TotCost");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<decimal> TotSale {
            get {
                return this._totSale;
            }
            set {
                if ((this._totSale != value)) {
                    this.RaiseDataMemberChanging("TotSale");
                    this.ValidateProperty("TotSale", value);
                    this._totSale = value;
                    this.RaiseDataMemberChanged("TotSale");
                }
            }
        }
        
        /// <summary>
        /// TalratorValue also appears, with the same type and attributes, on
        /// FinanceProjectPostingVoucher.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<decimal> TalratorValue {
            get {
                return this._talratorValue;
            }
            set {
                if ((this._talratorValue != value)) {
                    this.RaiseDataMemberChanging("TalratorValue");
                    this.ValidateProperty("TalratorValue", value);
                    this._talratorValue = value;
                    this.RaiseDataMemberChanged("TalratorValue");
                }
            }
        }

        /// <summary>
        /// Returns RecId boxed as object; the client entity container matches instances by this
        /// value, so records sharing a RecId are taken as the same entity.
        /// </summary>
        public override object GetIdentity() {
            return this._recId;
        }
    }
}
