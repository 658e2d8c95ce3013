/*
 * Holds one pipeline record on the client as a RIA Services entity, with one private backing field
 * per data member and one public property guarding each write. Every setter except PipelineId's
 * first compares the incoming value with the stored one and does nothing when they are equal.
 * Otherwise it tells the framework a change is coming, validates the value against the property's
 * annotations, stores it and announces the change, so change tracking and bindings see the old
 * state before and the new state after. PipelineId is the key, generated by the database and
 * returned by GetIdentity. Every property carries ConcurrencyCheck and RoundtripOriginal, so
 * original values go back with submitted changes.
 */
namespace WorkBook.Server.Services.PipelineManagement {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;


    /// <summary>
    /// The 'PipelineForDetail' entity class.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.PipelineManagement")]
    public sealed class PipelineForDetail : Entity {

        /// <summary>
        /// Null until a value is loaded or assigned, so an unknown amount stays distinct from an
        /// amount of 0.
        /// </summary>
        private Nullable<decimal> _amount;

        /// <summary>
        /// Non-nullable, so a fresh instance holds 0 rather than null, and assigning 0 to it
        /// through CompId raises nothing because the setter sees no change.
        /// </summary>
        private int _compId;

        /// <summary>
        /// Nullable ids such as this one start as null, and the setter treats null as a real value:
        /// going from null to 5 or from 5 back to null both count as changes.
        /// </summary>
        private Nullable<int> _consultingCenterId;

        private Nullable<int> _contactResourceId;

        private Nullable<int> _countryId;

        /// <summary>
        /// Nullable, so "no creation date" is null, whereas the non-nullable _startDate starts at
        /// DateTime.MinValue and cannot express a missing date.
        /// </summary>
        private Nullable<DateTime> _createDate;

        private Nullable<int> _createResourceId;

        /// <summary>
        /// Like _compId, this starts at 0 and has no way to mark a currency as absent.
        /// </summary>
        private int _currencyId;

        private Nullable<int> _custGrpId;

        private Nullable<int> _custSegmentId;

        private Nullable<int> _depId;

        /// <summary>
        /// The ten _dim fields share one shape, a nullable int starting at null; their declaration
        /// order (1, 10, 2, ... 9) follows text sorting of the names, not numeric order.
        /// </summary>
        private Nullable<int> _dim1;

        private Nullable<int> _dim10;

        private Nullable<int> _dim2;

        private Nullable<int> _dim3;

        private Nullable<int> _dim4;

        private Nullable<int> _dim5;

        private Nullable<int> _dim6;

        private Nullable<int> _dim7;

        private Nullable<int> _dim8;

        private Nullable<int> _dim9;

        private Nullable<int> _divisionId;

        private Nullable<decimal> _grossRevenue;

        /// <summary>
        /// Starts false, as do _isLost and _sharedPipeline, so a new instance reads as inactive,
        /// not lost and not shared until a value is loaded or set.
        /// </summary>
        private bool _isActive;

        private bool _isLost;

        /// <summary>
        /// String fields start as null, and null and "" are different values to the setter's
        /// comparison, so replacing null with "" counts as a change and fires notifications.
        /// </summary>
        private string _jobDescription;

        private Nullable<int> _jobId;

        private Nullable<int> _jobTypeId;

        private Nullable<DateTime> _leadBeginDate;

        private Nullable<int> _leadBeginResourceId;

        private Nullable<int> _leadingToSalesActivityId;

        private Nullable<int> _leadSourceId;

        private Nullable<DateTime> _lostDate;

        private string _lostDescription;

        private Nullable<int> _lostResourceId;

        /// <summary>
        /// Non-nullable int starting at 0; unlike the nullable ids it cannot be cleared, only set
        /// to another number.
        /// </summary>
        private int _monthAllocation;

        private Nullable<DateTime> _opportunityBeginDate;

        private Nullable<int> _opportunityBeginResourceId;

        private string _opportunityQualification;

        private Nullable<int> _partnerContactId;

        private Nullable<int> _partnerId;

        private string _partnerInformation;

        private Nullable<DateTime> _partnerSharingDate;

        private string _pipelineFileFolderName;

        /// <summary>
        /// Backing value for the key. A new instance holds 0 here until a value is assigned, and
        /// GetIdentity reports whatever this field holds at the time.
        /// </summary>
        private int _pipelineId;

        private Nullable<int> _platformId;

        private Nullable<int> _practiceAreaId;

        private Nullable<decimal> _probability;

        private Nullable<int> _productId;

        private Nullable<int> _productionManagerEmpId;

        private Nullable<int> _profitCenterId;

        private Nullable<int> _progressStatusId;

        private Nullable<DateTime> _projectBeginDate;

        private Nullable<int> _projectBeginResourceId;

        private Nullable<int> _qualityLevelId;

        private Nullable<int> _ratingId;

        private Nullable<int> _regionId;

        private int _resourceId;

        private Nullable<int> _responsibleEmpId;

        private Nullable<DateTime> _saleBeginDate;

        private Nullable<int> _saleBeginResourceId;

        private Nullable<int> _salesManagerEmpId;

        private bool _sharedPipeline;

        /// <summary>
        /// Non-nullable, so a new instance holds DateTime.MinValue here rather than null.
        /// </summary>
        private DateTime _startDate;

        private string _statusComment;

        private Nullable<int> _technologyId;

        /// <summary>
        /// Starts as null on a new instance, a value the Required attribute on Title does not
        /// accept, so validation of this member fails until a title is assigned.
        /// </summary>
        private string _title;

        /// <summary>
        /// Limited to 50 characters by the StringLength attribute on TmpCd; the field itself
        /// enforces nothing.
        /// </summary>
        private string _tmpCd;

        private Nullable<int> _tmpId;

        private Nullable<DateTime> _updateDate;

        private Nullable<int> _updateResourceId;

        /// <summary>
        /// Initializes a new instance of the <see cref="PipelineForDetail"/> class.
        /// </summary>
        public PipelineForDetail() {
        }

        /// <summary>
        /// Gets or sets the 'Amount' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<decimal> Amount {
            // Reads return the backing field directly with no conversion, so a value never set
            // comes back as null.
            get {
                return this._amount;
            }
            set {
                // The comparison is lifted over decimal?: null against null is equal, so nothing
                // fires; decimal compares by value, so assigning 1.00m when 1.0m is stored is
                // skipped and the stored value keeps its single decimal place.
                if ((this._amount != value)) {
                    // Runs the framework's pre-change work, such as change tracking, so it has to
                    // come while the field still holds the old value.
                    this.RaiseDataMemberChanging("Amount");
                    // Validates the incoming value before it is stored, so validation sees the
                    // value that is about to be written rather than the old one.
                    this.ValidateProperty("Amount", value);
                    this._amount = value;
                    // Raised only after the store, so any listener that reads Amount in response
                    // sees the new value.
                    this.RaiseDataMemberChanged("Amount");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'CompId' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int CompId {
            get {
                return this._compId;
            }
            set {
                // Plain int comparison: setting 7 when 7 is stored does nothing at all, with no
                // validation and no events.
                if ((this._compId != value)) {
                    this.RaiseDataMemberChanging("CompId");
                    // Same order as every other tracked setter: notify changing, validate, store,
                    // notify changed.
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ConsultingCenterId' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> ConsultingCenterId {
            get {
                return this._consultingCenterId;
            }
            set {
                // Example: stored null, incoming 12 gives true and the full sequence runs; stored
                // 12, incoming 12 gives false and the setter returns without side effects.
                if ((this._consultingCenterId != value)) {
                    this.RaiseDataMemberChanging("ConsultingCenterId");
                    this.ValidateProperty("ConsultingCenterId", value);
                    this._consultingCenterId = value;
                    this.RaiseDataMemberChanged("ConsultingCenterId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ContactResourceId' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> ContactResourceId {
            get {
                return this._contactResourceId;
            }
            set {
                // Nullable comparison, so clearing a stored id to null is a change that is tracked
                // and announced like any other value.
                if ((this._contactResourceId != value)) {
                    this.RaiseDataMemberChanging("ContactResourceId");
                    this.ValidateProperty("ContactResourceId", value);
                    this._contactResourceId = value;
                    this.RaiseDataMemberChanged("ContactResourceId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'CountryId' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> CountryId {
            get {
                return this._countryId;
            }
            set {
                // Assigning the same country id again is a no-op, so repeated binding writes of an
                // unchanged value do not mark the entity as modified.
                if ((this._countryId != value)) {
                    this.RaiseDataMemberChanging("CountryId");
                    this.ValidateProperty("CountryId", value);
                    this._countryId = value;
                    this.RaiseDataMemberChanged("CountryId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'CreateDate' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<DateTime> CreateDate {
            get {
                return this._createDate;
            }
            set {
                // DateTime equality compares ticks only and ignores Kind, so a UTC value and a
                // local value with the same ticks count as equal; the setter then keeps the stored
                // value and its Kind.
                if ((this._createDate != value)) {
                    this.RaiseDataMemberChanging("CreateDate");
                    // Validation receives the boxed DateTime?, or null when the date is being
                    // cleared.
                    this.ValidateProperty("CreateDate", value);
                    this._createDate = value;
                    this.RaiseDataMemberChanged("CreateDate");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'CreateResourceId' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> CreateResourceId {
            get {
                return this._createResourceId;
            }
            set {
                // Nullable int: null to null is skipped, any other difference runs the full change
                // sequence.
                if ((this._createResourceId != value)) {
                    this.RaiseDataMemberChanging("CreateResourceId");
                    this.ValidateProperty("CreateResourceId", value);
                    this._createResourceId = value;
                    this.RaiseDataMemberChanged("CreateResourceId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'CurrencyId' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int CurrencyId {
            get {
                return this._currencyId;
            }
            set {
                // CurrencyId is non-nullable, so the value can only move between numbers; there is
                // no cleared state to compare against.
                if ((this._currencyId != value)) {
                    this.RaiseDataMemberChanging("CurrencyId");
                    this.ValidateProperty("CurrencyId", value);
                    this._currencyId = value;
                    // Fired after the store so that dependent bindings reading CurrencyId pick up
                    // the new id.
                    this.RaiseDataMemberChanged("CurrencyId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'CustGrpId' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> CustGrpId {
            get {
                return this._custGrpId;
            }
            set {
                // Example: stored 3, incoming 4 gives a change with both notifications; stored 4,
                // incoming 4 returns at once.
                if ((this._custGrpId != value)) {
                    this.RaiseDataMemberChanging("CustGrpId");
                    this.ValidateProperty("CustGrpId", value);
                    this._custGrpId = value;
                    this.RaiseDataMemberChanged("CustGrpId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'CustSegmentId' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> CustSegmentId {
            get {
                return this._custSegmentId;
            }
            set {
                // Same guard as the other nullable ids; a write that does not change the value
                // does not reach change tracking.
                if ((this._custSegmentId != value)) {
                    this.RaiseDataMemberChanging("CustSegmentId");
                    this.ValidateProperty("CustSegmentId", value);
                    this._custSegmentId = value;
                    this.RaiseDataMemberChanged("CustSegmentId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'DepId' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> DepId {
            get {
                return this._depId;
            }
            set {
                // Setting DepId from null to a value, or back to null, is treated as a change and
                // passes through validation first.
                if ((this._depId != value)) {
                    this.RaiseDataMemberChanging("DepId");
                    this.ValidateProperty("DepId", value);
                    this._depId = value;
                    this.RaiseDataMemberChanged("DepId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'Dim1' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> Dim1 {
            get {
                return this._dim1;
            }
            set {
                // Dim1 through Dim10 use identical setters differing only in the member name
                // passed to each call, and that name must match the property name for tracking and
                // validation to find the member.
                if ((this._dim1 != value)) {
                    this.RaiseDataMemberChanging("Dim1");
                    this.ValidateProperty("Dim1", value);
                    this._dim1 = value;
                    this.RaiseDataMemberChanged("Dim1");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'Dim10' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> Dim10 {
            get {
                return this._dim10;
            }
            set {
                // Dim10 sits between Dim1 and Dim2 in the listing only because of text ordering;
                // its behaviour matches the other dimension setters.
                if ((this._dim10 != value)) {
                    this.RaiseDataMemberChanging("Dim10");
                    this.ValidateProperty("Dim10", value);
                    this._dim10 = value;
                    this.RaiseDataMemberChanged("Dim10");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'Dim2' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> Dim2 {
            get {
                return this._dim2;
            }
            set {
                if ((this._dim2 != value)) {
                    // The name passed here must be "Dim2" exactly; a mismatched string would have
                    // the framework track or validate a different member than the one being
                    // written.
                    this.RaiseDataMemberChanging("Dim2");
                    this.ValidateProperty("Dim2", value);
                    this._dim2 = value;
                    this.RaiseDataMemberChanged("Dim2");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'Dim3' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> Dim3 {
            get {
                return this._dim3;
            }
            set {
                // Example: stored 8, incoming null gives a change; stored null, incoming null
                // gives no change.
                if ((this._dim3 != value)) {
                    this.RaiseDataMemberChanging("Dim3");
                    this.ValidateProperty("Dim3", value);
                    this._dim3 = value;
                    this.RaiseDataMemberChanged("Dim3");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'Dim4' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> Dim4 {
            get {
                return this._dim4;
            }
            set {
                // Unchanged writes are dropped before any notification, as in the other dimension
                // setters.
                if ((this._dim4 != value)) {
                    this.RaiseDataMemberChanging("Dim4");
                    this.ValidateProperty("Dim4", value);
                    this._dim4 = value;
                    this.RaiseDataMemberChanged("Dim4");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'Dim5' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> Dim5 {
            get {
                return this._dim5;
            }
            set {
                if ((this._dim5 != value)) {
                    this.RaiseDataMemberChanging("Dim5");
                    // Validation runs on the new value before the field is overwritten, so if
                    // validation stops the setter the old value stays in place.
                    this.ValidateProperty("Dim5", value);
                    this._dim5 = value;
                    this.RaiseDataMemberChanged("Dim5");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'Dim6' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> Dim6 {
            get {
                return this._dim6;
            }
            set {
                // Nullable int comparison, same as the rest of the dimension members.
                if ((this._dim6 != value)) {
                    this.RaiseDataMemberChanging("Dim6");
                    this.ValidateProperty("Dim6", value);
                    this._dim6 = value;
                    this.RaiseDataMemberChanged("Dim6");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'Dim7' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> Dim7 {
            get {
                return this._dim7;
            }
            set {
                // The guard keeps a write of the current value from marking the entity as
                // modified.
                if ((this._dim7 != value)) {
                    this.RaiseDataMemberChanging("Dim7");
                    this.ValidateProperty("Dim7", value);
                    this._dim7 = value;
                    this.RaiseDataMemberChanged("Dim7");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'Dim8' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> Dim8 {
            get {
                return this._dim8;
            }
            set {
                // Same four-step sequence as the other dimension properties.
                if ((this._dim8 != value)) {
                    this.RaiseDataMemberChanging("Dim8");
                    this.ValidateProperty("Dim8", value);
                    this._dim8 = value;
                    this.RaiseDataMemberChanged("Dim8");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'Dim9' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> Dim9 {
            get {
                return this._dim9;
            }
            set {
                // Last of the dimension setters; it behaves exactly like Dim1.
                if ((this._dim9 != value)) {
                    this.RaiseDataMemberChanging("Dim9");
                    this.ValidateProperty("Dim9", value);
                    this._dim9 = value;
                    this.RaiseDataMemberChanged("Dim9");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'DivisionId' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> DivisionId {
            get {
                return this._divisionId;
            }
            set {
                // Nullable int: moving between null and a number in either direction is a tracked
                // change.
                if ((this._divisionId != value)) {
                    this.RaiseDataMemberChanging("DivisionId");
                    this.ValidateProperty("DivisionId", value);
                    this._divisionId = value;
                    this.RaiseDataMemberChanged("DivisionId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'GrossRevenue' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<decimal> GrossRevenue {
            get {
                return this._grossRevenue;
            }
            set {
                // Decimal value equality applies: 100m and 100.00m compare equal, so assigning one
                // over the other fires nothing and the stored form stays.
                if ((this._grossRevenue != value)) {
                    this.RaiseDataMemberChanging("GrossRevenue");
                    this.ValidateProperty("GrossRevenue", value);
                    this._grossRevenue = value;
                    this.RaiseDataMemberChanged("GrossRevenue");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'IsActive' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool IsActive {
            get {
                return this._isActive;
            }
            set {
                // Bool comparison: writing true when true is stored does nothing; only a flip from
                // false to true or back runs the sequence.
                if ((this._isActive != value)) {
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    // The field is written after the changing notification and validation, so
                    // observers of the changing step still see the old flag.
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'IsLost' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool IsLost {
            get {
                return this._isLost;
            }
            set {
                // Like IsActive, only an actual flip of the flag is tracked.
                if ((this._isLost != value)) {
                    this.RaiseDataMemberChanging("IsLost");
                    this.ValidateProperty("IsLost", value);
                    this._isLost = value;
                    this.RaiseDataMemberChanged("IsLost");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'JobDescription' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string JobDescription {
            get {
                return this._jobDescription;
            }
            set {
                // String inequality is ordinal and case-sensitive, so "Task" replacing "task"
                // counts as a change, and so does "" replacing null.
                if ((this._jobDescription != value)) {
                    this.RaiseDataMemberChanging("JobDescription");
                    // JobDescription has no length or required attribute on it, so this validation
                    // step places no limit on the text stored.
                    this.ValidateProperty("JobDescription", value);
                    this._jobDescription = value;
                    this.RaiseDataMemberChanged("JobDescription");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'JobId' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> JobId {
            get {
                return this._jobId;
            }
            set {
                // Clearing JobId to null is a tracked change just like assigning a new id.
                if ((this._jobId != value)) {
                    this.RaiseDataMemberChanging("JobId");
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaiseDataMemberChanged("JobId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'JobTypeId' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> JobTypeId {
            get {
                return this._jobTypeId;
            }
            set {
                // Same nullable int guard as the other id properties.
                if ((this._jobTypeId != value)) {
                    this.RaiseDataMemberChanging("JobTypeId");
                    this.ValidateProperty("JobTypeId", value);
                    this._jobTypeId = value;
                    this.RaiseDataMemberChanged("JobTypeId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'LeadBeginDate' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<DateTime> LeadBeginDate {
            get {
                return this._leadBeginDate;
            }
            set {
                // As with CreateDate, two DateTime values with equal ticks but different Kind
                // compare equal here, so the write is skipped.
                if ((this._leadBeginDate != value)) {
                    this.RaiseDataMemberChanging("LeadBeginDate");
                    this.ValidateProperty("LeadBeginDate", value);
                    this._leadBeginDate = value;
                    this.RaiseDataMemberChanged("LeadBeginDate");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'LeadBeginResourceId' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> LeadBeginResourceId {
            get {
                return this._leadBeginResourceId;
            }
            set {
                // Nullable int guard; only a real change reaches change tracking.
                if ((this._leadBeginResourceId != value)) {
                    this.RaiseDataMemberChanging("LeadBeginResourceId");
                    this.ValidateProperty("LeadBeginResourceId", value);
                    this._leadBeginResourceId = value;
                    this.RaiseDataMemberChanged("LeadBeginResourceId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'LeadingToSalesActivityId' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> LeadingToSalesActivityId {
            get {
                return this._leadingToSalesActivityId;
            }
            set {
                // Example: stored 21, incoming 22 runs the sequence; stored 22, incoming 22 does
                // not.
                if ((this._leadingToSalesActivityId != value)) {
                    this.RaiseDataMemberChanging("LeadingToSalesActivityId");
                    this.ValidateProperty("LeadingToSalesActivityId", value);
                    this._leadingToSalesActivityId = value;
                    this.RaiseDataMemberChanged("LeadingToSalesActivityId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'LeadSourceId' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> LeadSourceId {
            get {
                return this._leadSourceId;
            }
            set {
                // Unchanged writes are ignored without validating the value.
                if ((this._leadSourceId != value)) {
                    this.RaiseDataMemberChanging("LeadSourceId");
                    this.ValidateProperty("LeadSourceId", value);
                    this._leadSourceId = value;
                    this.RaiseDataMemberChanged("LeadSourceId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'LostDate' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<DateTime> LostDate {
            get {
                return this._lostDate;
            }
            set {
                // A null date and a set date always differ under the lifted comparison, so setting
                // or clearing LostDate is tracked.
                if ((this._lostDate != value)) {
                    this.RaiseDataMemberChanging("LostDate");
                    this.ValidateProperty("LostDate", value);
                    this._lostDate = value;
                    this.RaiseDataMemberChanged("LostDate");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'LostDescription' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string LostDescription {
            get {
                return this._lostDescription;
            }
            set {
                // Ordinal, case-sensitive string comparison; null and "" are different values.
                if ((this._lostDescription != value)) {
                    this.RaiseDataMemberChanging("LostDescription");
                    this.ValidateProperty("LostDescription", value);
                    this._lostDescription = value;
                    this.RaiseDataMemberChanged("LostDescription");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'LostResourceId' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> LostResourceId {
            get {
                return this._lostResourceId;
            }
            set {
                // Nullable int guard, same as the other resource ids.
                if ((this._lostResourceId != value)) {
                    this.RaiseDataMemberChanging("LostResourceId");
                    this.ValidateProperty("LostResourceId", value);
                    this._lostResourceId = value;
                    this.RaiseDataMemberChanged("LostResourceId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'MonthAllocation' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int MonthAllocation {
            get {
                return this._monthAllocation;
            }
            set {
                // Non-nullable int: 0 is the starting value, so setting 0 on a fresh instance is a
                // no-op.
                if ((this._monthAllocation != value)) {
                    this.RaiseDataMemberChanging("MonthAllocation");
                    // No range attribute is on MonthAllocation, so any int passes this step unless
                    // a rule outside this property applies.
                    this.ValidateProperty("MonthAllocation", value);
                    this._monthAllocation = value;
                    this.RaiseDataMemberChanged("MonthAllocation");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'OpportunityBeginDate' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<DateTime> OpportunityBeginDate {
            get {
                return this._opportunityBeginDate;
            }
            set {
                // Equal ticks mean equal for DateTime?, whatever their Kind.
                if ((this._opportunityBeginDate != value)) {
                    this.RaiseDataMemberChanging("OpportunityBeginDate");
                    this.ValidateProperty("OpportunityBeginDate", value);
                    this._opportunityBeginDate = value;
                    this.RaiseDataMemberChanged("OpportunityBeginDate");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'OpportunityBeginResourceId' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> OpportunityBeginResourceId {
            get {
                return this._opportunityBeginResourceId;
            }
            set {
                // Nullable int guard; clearing to null counts as a change.
                if ((this._opportunityBeginResourceId != value)) {
                    this.RaiseDataMemberChanging("OpportunityBeginResourceId");
                    this.ValidateProperty("OpportunityBeginResourceId", value);
                    this._opportunityBeginResourceId = value;
                    this.RaiseDataMemberChanged("OpportunityBeginResourceId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'OpportunityQualification' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string OpportunityQualification {
            get {
                return this._opportunityQualification;
            }
            set {
                // Case-sensitive comparison: changing only the letter case of the text is still a
                // change.
                if ((this._opportunityQualification != value)) {
                    this.RaiseDataMemberChanging("OpportunityQualification");
                    this.ValidateProperty("OpportunityQualification", value);
                    this._opportunityQualification = value;
                    this.RaiseDataMemberChanged("OpportunityQualification");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'PartnerContactId' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> PartnerContactId {
            get {
                return this._partnerContactId;
            }
            set {
                // Same nullable id guard as the other partner and contact fields.
                if ((this._partnerContactId != value)) {
                    this.RaiseDataMemberChanging("PartnerContactId");
                    this.ValidateProperty("PartnerContactId", value);
                    this._partnerContactId = value;
                    this.RaiseDataMemberChanged("PartnerContactId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'PartnerId' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> PartnerId {
            get {
                return this._partnerId;
            }
            set {
                // Example: stored null, incoming 9 runs the full sequence; a second write of 9
                // does nothing.
                if ((this._partnerId != value)) {
                    this.RaiseDataMemberChanging("PartnerId");
                    this.ValidateProperty("PartnerId", value);
                    this._partnerId = value;
                    this.RaiseDataMemberChanged("PartnerId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'PartnerInformation' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string PartnerInformation {
            get {
                return this._partnerInformation;
            }
            set {
                // No length attribute is on PartnerInformation, so only the equality guard and
                // general validation apply to it.
                if ((this._partnerInformation != value)) {
                    this.RaiseDataMemberChanging("PartnerInformation");
                    this.ValidateProperty("PartnerInformation", value);
                    this._partnerInformation = value;
                    this.RaiseDataMemberChanged("PartnerInformation");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'PartnerSharingDate' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<DateTime> PartnerSharingDate {
            get {
                return this._partnerSharingDate;
            }
            set {
                // Nullable date guard; setting or clearing the date is tracked.
                if ((this._partnerSharingDate != value)) {
                    this.RaiseDataMemberChanging("PartnerSharingDate");
                    this.ValidateProperty("PartnerSharingDate", value);
                    this._partnerSharingDate = value;
                    this.RaiseDataMemberChanged("PartnerSharingDate");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'PipelineFileFolderName' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string PipelineFileFolderName {
            get {
                return this._pipelineFileFolderName;
            }
            set {
                // Ordinal string comparison decides whether a folder name change is recorded.
                if ((this._pipelineFileFolderName != value)) {
                    this.RaiseDataMemberChanging("PipelineFileFolderName");
                    this.ValidateProperty("PipelineFileFolderName", value);
                    this._pipelineFileFolderName = value;
                    this.RaiseDataMemberChanged("PipelineFileFolderName");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'PipelineId' value.
        /// </summary>
        [DataMember()]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int PipelineId {
            // PipelineId also serves as the key: GetIdentity returns this same backing field.
            get {
                return this._pipelineId;
            }
            set {
                // Unlike the other setters, this one calls neither RaiseDataMemberChanging nor
                // RaiseDataMemberChanged; the value is validated, stored, and announced through
                // RaisePropertyChanged only.
                if ((this._pipelineId != value)) {
                    // Validation here is where Editable(false, AllowInitialValue=true) applies:
                    // the key may receive its first value, but later edits are not permitted.
                    this.ValidateProperty("PipelineId", value);
                    this._pipelineId = value;
                    // A plain property-changed notice lets bindings refresh without the change
                    // being handled as a tracked data member edit.
                    this.RaisePropertyChanged("PipelineId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'PlatformId' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> PlatformId {
            get {
                return this._platformId;
            }
            set {
                // Nullable int guard; equal values skip validation and both notifications.
                if ((this._platformId != value)) {
                    this.RaiseDataMemberChanging("PlatformId");
                    this.ValidateProperty("PlatformId", value);
                    this._platformId = value;
                    this.RaiseDataMemberChanged("PlatformId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'PracticeAreaId' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> PracticeAreaId {
            get {
                return this._practiceAreaId;
            }
            set {
                // Same pattern as the other nullable ids.
                if ((this._practiceAreaId != value)) {
                    this.RaiseDataMemberChanging("PracticeAreaId");
                    this.ValidateProperty("PracticeAreaId", value);
                    this._practiceAreaId = value;
                    this.RaiseDataMemberChanged("PracticeAreaId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'Probability' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<decimal> Probability {
            get {
                return this._probability;
            }
            set {
                // No range attribute is on Probability, so any decimal, or null, passes this
                // setter's own checks; decimal value equality treats 0.5m and 0.50m as the same
                // value.
                if ((this._probability != value)) {
                    this.RaiseDataMemberChanging("Probability");
                    this.ValidateProperty("Probability", value);
                    this._probability = value;
                    this.RaiseDataMemberChanged("Probability");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ProductId' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> ProductId {
            get {
                return this._productId;
            }
            set {
                // Nullable int: writing the stored id again does nothing.
                if ((this._productId != value)) {
                    this.RaiseDataMemberChanging("ProductId");
                    this.ValidateProperty("ProductId", value);
                    this._productId = value;
                    this.RaiseDataMemberChanged("ProductId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ProductionManagerEmpId' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> ProductionManagerEmpId {
            get {
                return this._productionManagerEmpId;
            }
            set {
                // Clearing to null or assigning a new employee id is a tracked change.
                if ((this._productionManagerEmpId != value)) {
                    this.RaiseDataMemberChanging("ProductionManagerEmpId");
                    this.ValidateProperty("ProductionManagerEmpId", value);
                    this._productionManagerEmpId = value;
                    this.RaiseDataMemberChanged("ProductionManagerEmpId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ProfitCenterId' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> ProfitCenterId {
            get {
                return this._profitCenterId;
            }
            set {
                // Same nullable id guard as the other organisational ids.
                if ((this._profitCenterId != value)) {
                    this.RaiseDataMemberChanging("ProfitCenterId");
                    this.ValidateProperty("ProfitCenterId", value);
                    this._profitCenterId = value;
                    this.RaiseDataMemberChanged("ProfitCenterId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ProgressStatusId' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> ProgressStatusId {
            get {
                return this._progressStatusId;
            }
            set {
                // Example: stored 1, incoming 2 runs the sequence; stored 2, incoming 2 returns at
                // once.
                if ((this._progressStatusId != value)) {
                    this.RaiseDataMemberChanging("ProgressStatusId");
                    this.ValidateProperty("ProgressStatusId", value);
                    this._progressStatusId = value;
                    this.RaiseDataMemberChanged("ProgressStatusId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ProjectBeginDate' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<DateTime> ProjectBeginDate {
            get {
                return this._projectBeginDate;
            }
            set {
                // Nullable DateTime comparison by ticks; Kind does not affect equality.
                if ((this._projectBeginDate != value)) {
                    this.RaiseDataMemberChanging("ProjectBeginDate");
                    this.ValidateProperty("ProjectBeginDate", value);
                    this._projectBeginDate = value;
                    this.RaiseDataMemberChanged("ProjectBeginDate");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ProjectBeginResourceId' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> ProjectBeginResourceId {
            get {
                return this._projectBeginResourceId;
            }
            set {
                // Nullable int guard, as for the other begin-resource ids.
                if ((this._projectBeginResourceId != value)) {
                    this.RaiseDataMemberChanging("ProjectBeginResourceId");
                    this.ValidateProperty("ProjectBeginResourceId", value);
                    this._projectBeginResourceId = value;
                    this.RaiseDataMemberChanged("ProjectBeginResourceId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'QualityLevelId' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> QualityLevelId {
            get {
                return this._qualityLevelId;
            }
            set {
                // Unchanged writes are dropped before validation.
                if ((this._qualityLevelId != value)) {
                    this.RaiseDataMemberChanging("QualityLevelId");
                    this.ValidateProperty("QualityLevelId", value);
                    this._qualityLevelId = value;
                    this.RaiseDataMemberChanged("QualityLevelId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'RatingId' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> RatingId {
            get {
                return this._ratingId;
            }
            set {
                // Same pattern as the other nullable ids.
                if ((this._ratingId != value)) {
                    this.RaiseDataMemberChanging("RatingId");
                    this.ValidateProperty("RatingId", value);
                    this._ratingId = value;
                    this.RaiseDataMemberChanged("RatingId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'RegionId' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> RegionId {
            get {
                return this._regionId;
            }
            set {
                // Null to a value and a value to null both count as changes.
                if ((this._regionId != value)) {
                    this.RaiseDataMemberChanging("RegionId");
                    this.ValidateProperty("RegionId", value);
                    this._regionId = value;
                    this.RaiseDataMemberChanged("RegionId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ResourceId' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int ResourceId {
            get {
                return this._resourceId;
            }
            set {
                // Non-nullable int, starting at 0, so writing 0 on a new instance is a no-op.
                if ((this._resourceId != value)) {
                    this.RaiseDataMemberChanging("ResourceId");
                    this.ValidateProperty("ResourceId", value);
                    this._resourceId = value;
                    this.RaiseDataMemberChanged("ResourceId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ResponsibleEmpId' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> ResponsibleEmpId {
            get {
                return this._responsibleEmpId;
            }
            set {
                // Nullable int guard, same as SalesManagerEmpId and ProductionManagerEmpId.
                if ((this._responsibleEmpId != value)) {
                    this.RaiseDataMemberChanging("ResponsibleEmpId");
                    this.ValidateProperty("ResponsibleEmpId", value);
                    this._responsibleEmpId = value;
                    this.RaiseDataMemberChanged("ResponsibleEmpId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'SaleBeginDate' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<DateTime> SaleBeginDate {
            get {
                return this._saleBeginDate;
            }
            set {
                // Nullable date compared by ticks; a write with the same ticks but another Kind is
                // ignored.
                if ((this._saleBeginDate != value)) {
                    this.RaiseDataMemberChanging("SaleBeginDate");
                    this.ValidateProperty("SaleBeginDate", value);
                    this._saleBeginDate = value;
                    this.RaiseDataMemberChanged("SaleBeginDate");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'SaleBeginResourceId' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> SaleBeginResourceId {
            get {
                return this._saleBeginResourceId;
            }
            set {
                // Same nullable id guard as the other begin-resource fields.
                if ((this._saleBeginResourceId != value)) {
                    this.RaiseDataMemberChanging("SaleBeginResourceId");
                    this.ValidateProperty("SaleBeginResourceId", value);
                    this._saleBeginResourceId = value;
                    this.RaiseDataMemberChanged("SaleBeginResourceId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'SalesManagerEmpId' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> SalesManagerEmpId {
            get {
                return this._salesManagerEmpId;
            }
            set {
                // Only a real change in the id reaches change tracking.
                if ((this._salesManagerEmpId != value)) {
                    this.RaiseDataMemberChanging("SalesManagerEmpId");
                    this.ValidateProperty("SalesManagerEmpId", value);
                    this._salesManagerEmpId = value;
                    this.RaiseDataMemberChanged("SalesManagerEmpId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'SharedPipeline' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool SharedPipeline {
            get {
                return this._sharedPipeline;
            }
            set {
                // Bool guard: only flipping the flag is recorded.
                if ((this._sharedPipeline != value)) {
                    this.RaiseDataMemberChanging("SharedPipeline");
                    this.ValidateProperty("SharedPipeline", value);
                    this._sharedPipeline = value;
                    this.RaiseDataMemberChanged("SharedPipeline");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'StartDate' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public DateTime StartDate {
            get {
                return this._startDate;
            }
            set {
                // Non-nullable DateTime starting at DateTime.MinValue; writing MinValue to a new
                // instance therefore raises nothing.
                if ((this._startDate != value)) {
                    this.RaiseDataMemberChanging("StartDate");
                    this.ValidateProperty("StartDate", value);
                    this._startDate = value;
                    this.RaiseDataMemberChanged("StartDate");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'StatusComment' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string StatusComment {
            get {
                return this._statusComment;
            }
            set {
                // Ordinal, case-sensitive string comparison decides whether the comment change is
                // recorded.
                if ((this._statusComment != value)) {
                    this.RaiseDataMemberChanging("StatusComment");
                    this.ValidateProperty("StatusComment", value);
                    this._statusComment = value;
                    this.RaiseDataMemberChanged("StatusComment");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'TechnologyId' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> TechnologyId {
            get {
                return this._technologyId;
            }
            set {
                // Nullable int guard as for the other ids.
                if ((this._technologyId != value)) {
                    this.RaiseDataMemberChanging("TechnologyId");
                    this.ValidateProperty("TechnologyId", value);
                    this._technologyId = value;
                    this.RaiseDataMemberChanged("TechnologyId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'Title' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(255)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string Title {
            get {
                return this._title;
            }
            set {
                // The string comparison runs before validation, so rewriting the current title,
                // even an invalid one, triggers nothing.
                if ((this._title != value)) {
                    this.RaiseDataMemberChanging("Title");
                    // Checks the Required and StringLength(255) attributes: null or "" fails
                    // Required, and a 256-character title fails the length rule while 255
                    // characters pass.
                    this.ValidateProperty("Title", value);
                    this._title = value;
                    this.RaiseDataMemberChanged("Title");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'TmpCd' value.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string TmpCd {
            get {
                return this._tmpCd;
            }
            set {
                // Ordinal string comparison; null and "" are different values.
                if ((this._tmpCd != value)) {
                    this.RaiseDataMemberChanging("TmpCd");
                    // StringLength(50) is checked here: 51 characters fail, while null passes
                    // because the length rule only checks non-null strings and TmpCd is not
                    // Required.
                    this.ValidateProperty("TmpCd", value);
                    this._tmpCd = value;
                    this.RaiseDataMemberChanged("TmpCd");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'TmpId' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> TmpId {
            get {
                return this._tmpId;
            }
            set {
                // Nullable int guard, same as the other id properties.
                if ((this._tmpId != value)) {
                    this.RaiseDataMemberChanging("TmpId");
                    this.ValidateProperty("TmpId", value);
                    this._tmpId = value;
                    this.RaiseDataMemberChanged("TmpId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'UpdateDate' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<DateTime> UpdateDate {
            get {
                return this._updateDate;
            }
            set {
                // Nullable DateTime compared by ticks; Kind is ignored for equality.
                if ((this._updateDate != value)) {
                    this.RaiseDataMemberChanging("UpdateDate");
                    this.ValidateProperty("UpdateDate", value);
                    this._updateDate = value;
                    this.RaiseDataMemberChanged("UpdateDate");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'UpdateResourceId' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> UpdateResourceId {
            get {
                return this._updateResourceId;
            }
            set {
                // Same nullable id guard; an unchanged write raises nothing.
                if ((this._updateResourceId != value)) {
                    this.RaiseDataMemberChanging("UpdateResourceId");
                    this.ValidateProperty("UpdateResourceId", value);
                    this._updateResourceId = value;
                    this.RaiseDataMemberChanged("UpdateResourceId");
                }
            }
        }

        /// <summary>
        /// Computes the primary key value.
        /// </summary>
        /// <returns>
        /// The primary key value.
        /// </returns>
        public override object GetIdentity() {
            // Returns the boxed key, so two instances with the same PipelineId give equal
            // identities, and a new instance whose key is unassigned reports 0.
            return this._pipelineId;
        }
    }
}
