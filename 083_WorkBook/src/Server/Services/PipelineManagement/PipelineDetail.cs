/*
 * Holds one pipeline record as a client-side WCF RIA Services entity with eighteen data-contract
 * members, each backed by a private field. Every setter runs the same sequence: skip if the value
 * is unchanged, call the partial Changing hook, notify the base entity, validate, store, notify
 * again, then call the partial Changed hook. All members carry ConcurrencyCheck and
 * RoundtripOriginal, so their original values go back with an update and can be compared for
 * optimistic concurrency. PipelineId is the key and the identity that GetIdentity reports, and its
 * setter skips the data-member notifications that every other setter raises.
 */
namespace WorkBook.Server.Services.PipelineManagement {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// 'PipelineDetail' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.PipelineMana" +
        "gement")]
    public sealed partial class PipelineDetail : Entity {
        
        /// <summary>
        /// Nullable numeric fields start as null, so a freshly constructed entity reports no amount
        /// until one is assigned; the same holds for the other nullable fields below.
        /// </summary>
        private decimal? _amount;
        
        private int? _companyId;
        
        private string _companyName;
        
        private int? _contactResourceId;
        
        /// <summary>
        /// Non-nullable value fields such as this one start at their type default (0, false or
        /// DateTime.MinValue), which cannot be told apart from a value that was assigned on
        /// purpose.
        /// </summary>
        private int _currencyId;
        
        private bool _isActive;
        
        private int? _monthAllocation;
        
        private decimal? _monthlyValue;
        
        /// <summary>
        /// Backing store for the key; it stays 0 on a new client-side instance until a value is
        /// assigned, and GetIdentity reads this field directly.
        /// </summary>
        private int _pipelineId;
        
        private decimal? _probability;
        
        private int? _progressStatusId;
        
        private int? _ratingId;
        
        private int _resourceId;
        
        private int? _responsibleEmpId;
        
        private decimal? _revenueValue;
        
        private System.DateTime _startDate;
        
        private string _statusComment;
        
        /// <summary>
        /// Checked against StringLength(255) only when Title is assigned through its property,
        /// because ValidateProperty runs inside the setter and not on this field.
        /// </summary>
        private string _title;
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete.
        /// </summary>
        partial void OnCreated();
        /// <summary>
        /// Partial hooks with no body in this part are removed by the compiler along with every
        /// call to them; a second part of the class can implement any of them to react before or
        /// after a member changes.
        /// </summary>
        partial void OnAmountChanging(decimal? value);
        partial void OnAmountChanged();
        partial void OnCompanyIdChanging(int? value);
        partial void OnCompanyIdChanged();
        partial void OnCompanyNameChanging(string value);
        partial void OnCompanyNameChanged();
        partial void OnContactResourceIdChanging(int? value);
        partial void OnContactResourceIdChanged();
        partial void OnCurrencyIdChanging(int value);
        partial void OnCurrencyIdChanged();
        partial void OnIsActiveChanging(bool value);
        partial void OnIsActiveChanged();
        partial void OnMonthAllocationChanging(int? value);
        partial void OnMonthAllocationChanged();
        partial void OnMonthlyValueChanging(decimal? value);
        partial void OnMonthlyValueChanged();
        partial void OnPipelineIdChanging(int value);
        partial void OnPipelineIdChanged();
        partial void OnProbabilityChanging(decimal? value);
        partial void OnProbabilityChanged();
        partial void OnProgressStatusIdChanging(int? value);
        partial void OnProgressStatusIdChanged();
        partial void OnRatingIdChanging(int? value);
        partial void OnRatingIdChanged();
        partial void OnResourceIdChanging(int value);
        partial void OnResourceIdChanged();
        partial void OnResponsibleEmpIdChanging(int? value);
        partial void OnResponsibleEmpIdChanged();
        partial void OnRevenueValueChanging(decimal? value);
        partial void OnRevenueValueChanged();
        partial void OnStartDateChanging(System.DateTime value);
        partial void OnStartDateChanged();
        partial void OnStatusCommentChanging(string value);
        partial void OnStatusCommentChanged();
        partial void OnTitleChanging(string value);
        partial void OnTitleChanged();
        #endregion
        
        /// <summary>
        /// The constructor does no setup of its own beyond calling OnCreated, so all fields keep
        /// their defaults unless another part of the class implements that hook.
        /// </summary>
        public PipelineDetail() {
            this.OnCreated();
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public decimal? Amount {
            // Getters return the backing field directly and raise no notifications or validation.
            get {
                return this._amount;
            }
            set {
                // Lifted nullable comparison: null against null counts as equal and skips the
                // setter, while null against 0 counts as different, so assigning 0 to an unset
                // Amount still runs the full change sequence.
                if ((this._amount != value)) {
                    this.OnAmountChanging(value);
                    // RaiseDataMemberChanging comes before ValidateProperty and the store, so the
                    // base entity is told about the change while the field still holds its old
                    // value, which it can record as the original that RoundtripOriginal sends
                    // back.
                    this.RaiseDataMemberChanging("Amount");
                    // Validation runs before the field is written, so the validation attributes on
                    // this property see the incoming value and not the stored one.
                    this.ValidateProperty("Amount", value);
                    this._amount = value;
                    // The changed notice follows the store, so listeners that read Amount see the
                    // new value.
                    this.RaiseDataMemberChanged("Amount");
                    this.OnAmountChanged();
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? CompanyId {
            get {
                return this._companyId;
            }
            set {
                // Same guard as Amount: switching between null and any number counts as a change,
                // while assigning the value already held does nothing.
                if ((this._companyId != value)) {
                    this.OnCompanyIdChanging(value);
                    this.RaiseDataMemberChanging("CompanyId");
                    this.ValidateProperty("CompanyId", value);
                    this._companyId = value;
                    this.RaiseDataMemberChanged("CompanyId");
                    this.OnCompanyIdChanged();
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string CompanyName {
            get {
                return this._companyName;
            }
            set {
                // String != compares contents, so assigning an equal string held in a different
                // instance is not treated as a change.
                if ((this._companyName != value)) {
                    this.OnCompanyNameChanging(value);
                    this.RaiseDataMemberChanging("CompanyName");
                    this.ValidateProperty("CompanyName", value);
                    this._companyName = value;
                    this.RaiseDataMemberChanged("CompanyName");
                    this.OnCompanyNameChanged();
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int? ContactResourceId {
            get {
                return this._contactResourceId;
            }
            set {
                if ((this._contactResourceId != value)) {
                    this.OnContactResourceIdChanging(value);
                    this.RaiseDataMemberChanging("ContactResourceId");
                    this.ValidateProperty("ContactResourceId", value);
                    this._contactResourceId = value;
                    this.RaiseDataMemberChanged("ContactResourceId");
                    this.OnContactResourceIdChanged();
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int CurrencyId {
            get {
                return this._currencyId;
            }
            set {
                // For non-nullable ints the guard is a plain value comparison; assigning 0 to a
                // new entity does nothing, because 0 is already the default.
                if ((this._currencyId != value)) {
                    this.OnCurrencyIdChanging(value);
                    this.RaiseDataMemberChanging("CurrencyId");
                    this.ValidateProperty("CurrencyId", value);
                    this._currencyId = value;
                    this.RaiseDataMemberChanged("CurrencyId");
                    this.OnCurrencyIdChanged();
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool IsActive {
            get {
                return this._isActive;
            }
            set {
                // A bool has only two states, so each assignment here either flips the value and
                // runs the whole sequence or does nothing.
                if ((this._isActive != value)) {
                    this.OnIsActiveChanging(value);
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                    this.OnIsActiveChanged();
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? MonthAllocation {
            get {
                return this._monthAllocation;
            }
            set {
                if ((this._monthAllocation != value)) {
                    this.OnMonthAllocationChanging(value);
                    this.RaiseDataMemberChanging("MonthAllocation");
                    this.ValidateProperty("MonthAllocation", value);
                    this._monthAllocation = value;
                    this.RaiseDataMemberChanged("MonthAllocation");
                    this.OnMonthAllocationChanged();
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public decimal? MonthlyValue {
            get {
                return this._monthlyValue;
            }
            set {
                if ((this._monthlyValue != value)) {
                    this.OnMonthlyValueChanging(value);
                    this.RaiseDataMemberChanging("MonthlyValue");
                    this.ValidateProperty("MonthlyValue", value);
                    this._monthlyValue = value;
                    this.RaiseDataMemberChanged("MonthlyValue");
                    this.OnMonthlyValueChanged();
                }
            }
        }
        
        /// <summary>
        /// Editable(false, AllowInitialValue=true) together with Key marks this as a read-only key
        /// that may take only its initial value, and DatabaseGenerated(Identity) marks it as
        /// assigned by the data store and not by client code.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int PipelineId {
            get {
                return this._pipelineId;
            }
            set {
                // Unlike every other setter, this one calls neither RaiseDataMemberChanging nor
                // RaiseDataMemberChanged, so setting the key passes through no data-member change
                // notification; only validation and a plain property-changed notice run.
                if ((this._pipelineId != value)) {
                    this.OnPipelineIdChanging(value);
                    // ValidateProperty is the one step here that checks the Editable and Key
                    // attributes above against the new value before it is stored.
                    this.ValidateProperty("PipelineId", value);
                    this._pipelineId = value;
                    // RaisePropertyChanged only informs listeners such as bindings; it is not the
                    // data-member pair used elsewhere in this class.
                    this.RaisePropertyChanged("PipelineId");
                    this.OnPipelineIdChanged();
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public decimal? Probability {
            get {
                return this._probability;
            }
            set {
                // Probability has no range attribute, so any decimal, including a negative one or
                // one above 1 or 100, passes validation here unless another part of the class adds
                // a check in OnProbabilityChanging.
                if ((this._probability != value)) {
                    this.OnProbabilityChanging(value);
                    this.RaiseDataMemberChanging("Probability");
                    this.ValidateProperty("Probability", value);
                    this._probability = value;
                    this.RaiseDataMemberChanged("Probability");
                    this.OnProbabilityChanged();
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? ProgressStatusId {
            get {
                return this._progressStatusId;
            }
            set {
                if ((this._progressStatusId != value)) {
                    this.OnProgressStatusIdChanging(value);
                    this.RaiseDataMemberChanging("ProgressStatusId");
                    this.ValidateProperty("ProgressStatusId", value);
                    this._progressStatusId = value;
                    this.RaiseDataMemberChanged("ProgressStatusId");
                    this.OnProgressStatusIdChanged();
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? RatingId {
            get {
                return this._ratingId;
            }
            set {
                if ((this._ratingId != value)) {
                    this.OnRatingIdChanging(value);
                    this.RaiseDataMemberChanging("RatingId");
                    this.ValidateProperty("RatingId", value);
                    this._ratingId = value;
                    this.RaiseDataMemberChanged("RatingId");
                    this.OnRatingIdChanged();
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int ResourceId {
            get {
                return this._resourceId;
            }
            set {
                // ResourceId is non-nullable, unlike ContactResourceId, so it always holds an int
                // and starts at 0 until assigned.
                if ((this._resourceId != value)) {
                    this.OnResourceIdChanging(value);
                    this.RaiseDataMemberChanging("ResourceId");
                    this.ValidateProperty("ResourceId", value);
                    this._resourceId = value;
                    this.RaiseDataMemberChanged("ResourceId");
                    this.OnResourceIdChanged();
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? ResponsibleEmpId {
            get {
                return this._responsibleEmpId;
            }
            set {
                if ((this._responsibleEmpId != value)) {
                    this.OnResponsibleEmpIdChanging(value);
                    this.RaiseDataMemberChanging("ResponsibleEmpId");
                    this.ValidateProperty("ResponsibleEmpId", value);
                    this._responsibleEmpId = value;
                    this.RaiseDataMemberChanged("ResponsibleEmpId");
                    this.OnResponsibleEmpIdChanged();
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? RevenueValue {
            get {
                return this._revenueValue;
            }
            set {
                // RevenueValue and MonthlyValue are stored separately; nothing in this class
                // derives one from Amount, Probability or MonthAllocation, so any link between
                // them must be kept by the code that sets them.
                if ((this._revenueValue != value)) {
                    this.OnRevenueValueChanging(value);
                    this.RaiseDataMemberChanging("RevenueValue");
                    this.ValidateProperty("RevenueValue", value);
                    this._revenueValue = value;
                    this.RaiseDataMemberChanged("RevenueValue");
                    this.OnRevenueValueChanged();
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.DateTime StartDate {
            get {
                return this._startDate;
            }
            set {
                // DateTime != compares ticks only and ignores Kind, so replacing a local time with
                // a UTC value of the same ticks is not treated as a change.
                if ((this._startDate != value)) {
                    this.OnStartDateChanging(value);
                    this.RaiseDataMemberChanging("StartDate");
                    this.ValidateProperty("StartDate", value);
                    this._startDate = value;
                    this.RaiseDataMemberChanged("StartDate");
                    this.OnStartDateChanged();
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string StatusComment {
            get {
                return this._statusComment;
            }
            set {
                // StatusComment has no length attribute, unlike Title, so strings of any length
                // pass validation.
                if ((this._statusComment != value)) {
                    this.OnStatusCommentChanging(value);
                    this.RaiseDataMemberChanging("StatusComment");
                    this.ValidateProperty("StatusComment", value);
                    this._statusComment = value;
                    this.RaiseDataMemberChanged("StatusComment");
                    this.OnStatusCommentChanged();
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(255)]
        [ConcurrencyCheck()]
        public string Title {
            get {
                return this._title;
            }
            set {
                if ((this._title != value)) {
                    this.OnTitleChanging(value);
                    this.RaiseDataMemberChanging("Title");
                    // The StringLength(255) check runs here before the store, so a 256-character
                    // title is checked against the limit before _title is overwritten.
                    this.ValidateProperty("Title", value);
                    this._title = value;
                    this.RaiseDataMemberChanged("Title");
                    this.OnTitleChanged();
                }
            }
        }
        
        /// <summary>
        /// The base entity uses this value to tell instances apart, so two PipelineDetail objects
        /// with the same PipelineId count as the same record; it boxes the raw field, so an
        /// instance whose key was never assigned reports 0.
        /// </summary>
        public override object GetIdentity() {
            return this._pipelineId;
        }
    }
}
