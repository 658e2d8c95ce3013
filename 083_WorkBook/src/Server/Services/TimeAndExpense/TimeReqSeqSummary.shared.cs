/*
 * Holds a per-SeqNo summary of hour totals (JobRegHrs, SeqRegHrs, TaskBookedHrs, TaskRegHrs) and
 * exposes the TimeRegHeader rows that share its SeqNo. The header collection is built lazily from
 * three callbacks: a filter on SeqNo, plus attach and detach callbacks that set or clear each
 * header's TimeReqSeqSummary reference. SeqNo is the key, allows only an initial value and raises
 * only a plain property change. The hour setters go through tracked data-member changes with
 * validation between the Changing and Changed hooks.
 */
namespace WorkBook.Server.Services.TimeAndExpense {
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;


    /// <summary>
    /// The 'TimeReqSeqSummary' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.TimeAndExpense")]
    public sealed partial class TimeReqSeqSummary : Entity {
        
        private decimal? _jobRegHrs;
        private int _seqNo;
        private decimal? _seqRegHrs;
        private decimal? _taskBookedHrs;
        private decimal? _taskRegHrs;
        
        /// <summary>
        /// Stays null until TimeRegHeaders is first read, then holds the same collection instance
        /// for the life of this summary.
        /// </summary>
        private EntityCollection<TimeRegHeader> _timeRegHeaders;
        
        /// <summary>
        /// No IsForeignKey here, so this is the principal side: each TimeRegHeader carries the
        /// SeqNo that points back at this summary.
        /// </summary>
        [Association("TimeReqSeqSummary_TimeRegHeader", "SeqNo", "SeqNo")]
        public EntityCollection<TimeRegHeader> TimeRegHeaders {
            get {
                if ((this._timeRegHeaders == null)) {
                    // Example: a summary with SeqNo 7 exposes only the headers whose SeqNo is 7,
                    // and adding or removing a header runs the attach or detach callback below.
                    this._timeRegHeaders = new EntityCollection<TimeRegHeader>(this, "TimeRegHeaders", this.FilterTimeRegHeaders, this.AttachTimeRegHeaders, this.DetachTimeRegHeaders);
                }
                return this._timeRegHeaders;
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? JobRegHrs {
            get {
                return this._jobRegHrs;
            }
            set {
                // Nullable decimal comparison: null to 0 is a tracked change, while 1.5 to 1.50 is
                // equal and raises nothing.
                if ((this._jobRegHrs != value)) {
                    this.OnJobRegHrsChanging(value);
                    this.RaiseDataMemberChanging("JobRegHrs");
                    this.ValidateProperty("JobRegHrs", value);
                    this._jobRegHrs = value;
                    this.RaiseDataMemberChanged("JobRegHrs");
                    this.OnJobRegHrsChanged();
                }
            }
        }
        
        /// <summary>
        /// The key: Editable(false, AllowInitialValue=true) allows only a first value, and changing
        /// it later would change which headers FilterTimeRegHeaders selects.
        /// </summary>
        [DataMemberAttribute()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int SeqNo {
            get {
                return this._seqNo;
            }
            set {
                // Like the other key setters, this one skips the data-member changing and changed
                // calls and raises only RaisePropertyChanged.
                if ((this._seqNo != value)) {
                    this.OnSeqNoChanging(value);
                    this.ValidateProperty("SeqNo", value);
                    this._seqNo = value;
                    this.RaisePropertyChanged("SeqNo");
                    this.OnSeqNoChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? SeqRegHrs {
            get {
                return this._seqRegHrs;
            }
            set {
                if ((this._seqRegHrs != value)) {
                    this.OnSeqRegHrsChanging(value);
                    this.RaiseDataMemberChanging("SeqRegHrs");
                    this.ValidateProperty("SeqRegHrs", value);
                    this._seqRegHrs = value;
                    this.RaiseDataMemberChanged("SeqRegHrs");
                    this.OnSeqRegHrsChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? TaskBookedHrs {
            get {
                return this._taskBookedHrs;
            }
            set {
                if ((this._taskBookedHrs != value)) {
                    this.OnTaskBookedHrsChanging(value);
                    this.RaiseDataMemberChanging("TaskBookedHrs");
                    this.ValidateProperty("TaskBookedHrs", value);
                    this._taskBookedHrs = value;
                    this.RaiseDataMemberChanged("TaskBookedHrs");
                    this.OnTaskBookedHrsChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? TaskRegHrs {
            get {
                return this._taskRegHrs;
            }
            set {
                if ((this._taskRegHrs != value)) {
                    this.OnTaskRegHrsChanging(value);
                    this.RaiseDataMemberChanging("TaskRegHrs");
                    this.ValidateProperty("TaskRegHrs", value);
                    this._taskRegHrs = value;
                    this.RaiseDataMemberChanged("TaskRegHrs");
                    this.OnTaskRegHrsChanged();
                }
            }
        }
        
        /// <summary>
        /// Runs when a header is added to the collection and points that header's TimeReqSeqSummary
        /// at this summary.
        /// </summary>
        private void AttachTimeRegHeaders(TimeRegHeader entity) {
            entity.TimeReqSeqSummary = this;
        }
        
        /// <summary>
        /// Runs when a header is removed and clears its TimeReqSeqSummary reference.
        /// </summary>
        private void DetachTimeRegHeaders(TimeRegHeader entity) {
            entity.TimeReqSeqSummary = null;
        }
        
        /// <summary>
        /// Decides collection membership: a header belongs when its SeqNo equals this summary's
        /// SeqNo.
        /// </summary>
        private bool FilterTimeRegHeaders(TimeRegHeader entity) {
            return (entity.SeqNo == this.SeqNo);
        }
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// Optional hooks for another part of this partial class; unimplemented hooks do nothing
        /// and their calls are dropped.
        /// </summary>
        partial void OnJobRegHrsChanged();
        
        partial void OnJobRegHrsChanging(decimal? value);
        
        partial void OnSeqNoChanged();
        
        partial void OnSeqNoChanging(int value);
        
        partial void OnSeqRegHrsChanged();
        
        partial void OnSeqRegHrsChanging(decimal? value);
        
        partial void OnTaskBookedHrsChanged();
        
        partial void OnTaskBookedHrsChanging(decimal? value);
        
        partial void OnTaskRegHrsChanged();
        
        partial void OnTaskRegHrsChanging(decimal? value);
        #endregion
        
        /// <summary>
        /// Gets the primary key of the entity.
        /// </summary>
        /// <returns>The primary key of the entity.</returns>
        public override object GetIdentity() {
            // SeqNo alone is the identity, matching the association key used by the header
            // collection.
            return this._seqNo;
        }
    }
}
