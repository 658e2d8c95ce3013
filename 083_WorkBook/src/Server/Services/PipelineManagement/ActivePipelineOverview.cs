/*
 * Defines a client-side WCF RIA Services entity holding one flat row of pipeline data: amounts,
 * dates, names and many nullable integer ids. Each property keeps its value in a private backing
 * field. On a real change, each setter runs the same sequence: tell the base Entity a data member
 * is about to change, validate the incoming value, store it, then tell the Entity it changed. Each
 * property carries DataMember, ConcurrencyCheck and RoundtripOriginal, so it is serialized, its
 * loaded value is kept alongside edits, and it takes part in optimistic concurrency. PipelineId is
 * the key: GetIdentity returns it, and its setter raises only a plain property-changed
 * notification.
 */
namespace WorkBook.Server.Services.PipelineManagement {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Ink;
    using System.Windows.Media.Animation;
    
    
    #region Entities
    
    /// <summary>
    /// 'ActivePipelineOverview' entity.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.PipelineManagement" +
        "")]
    public sealed class ActivePipelineOverview : Entity {
        
        /// <summary>
        /// Starts as null, not 0. Assigning null through Amount while the field is still null
        /// compares equal under lifted nullable comparison and does nothing. Assigning 0 to a null
        /// field counts as a change and runs the full notify, validate and store sequence.
        /// </summary>
        private global::System.Nullable<decimal> _amount;
        
        /// <summary>
        /// A plain int, so a newly constructed instance reads 0 until a value is loaded or set.
        /// Assigning 0 to CompId at that point matches the default and raises no notifications.
        /// </summary>
        private int _compId;
        
        /// <summary>
        /// Starts null. String inequality compares characters, so replacing null with an empty
        /// string counts as a change. A different string object with the same characters does not
        /// count as a change.
        /// </summary>
        private string _compName;
        
        /// <summary>
        /// A nullable id with no attribute beyond the shared three, so null and any int, including
        /// 0 or negatives, pass validation through ConsultingCenterId.
        /// </summary>
        private global::System.Nullable<int> _consultingCenterId;
        
        private global::System.Nullable<int> _contactResourceId;
        
        private global::System.Nullable<int> _countryId;
        
        /// <summary>
        /// CurrencyCode's StringLength(10) attribute caps this at 10 characters when the setter
        /// validates. StringLength treats null as valid, so an entity whose code was never set
        /// still passes.
        /// </summary>
        private string _currencyCode;
        
        /// <summary>
        /// Non-nullable, unlike the code string beside it. A fresh instance can therefore show
        /// CurrencyId 0 with a null CurrencyCode, and nothing in this class keeps the two in step.
        /// </summary>
        private int _currencyId;
        
        private global::System.Nullable<int> _custGrpId;
        
        private global::System.Nullable<int> _custSegmentId;
        
        private global::System.Nullable<int> _depId;
        
        /// <summary>
        /// One of ten independent nullable ints, Dim1 through Dim10. No member reads one to compute
        /// another, so each may be null or hold a value on its own.
        /// </summary>
        private global::System.Nullable<int> _dim1;
        
        private global::System.Nullable<int> _dim10;
        
        private global::System.Nullable<int> _dim2;
        
        private global::System.Nullable<int> _dim3;
        
        private global::System.Nullable<int> _dim4;
        
        private global::System.Nullable<int> _dim5;
        
        private global::System.Nullable<int> _dim6;
        
        private global::System.Nullable<int> _dim7;
        
        private global::System.Nullable<int> _dim8;
        
        private global::System.Nullable<int> _dim9;
        
        private global::System.Nullable<int> _divisionId;
        
        /// <summary>
        /// Stored separately from _jobId, and no code here derives either from the other. Callers
        /// that change one must also set the other if they need the two to agree.
        /// </summary>
        private bool _hasNoJobAttached;
        
        /// <summary>
        /// Defaults to false. A newly constructed instance therefore reads as not active until a
        /// loaded or assigned value says otherwise, and assigning false first raises nothing.
        /// </summary>
        private bool _isActive;
        
        /// <summary>
        /// A nullable bool with three distinct states: null, false and true. The setter treats null
        /// and false as different, so moving from null to false raises both notifications and
        /// validates.
        /// </summary>
        private global::System.Nullable<bool> _isLost;
        
        private string _jobDescription;
        
        private global::System.Nullable<int> _jobId;
        
        private global::System.Nullable<int> _jobTypeId;
        
        private global::System.Nullable<int> _leadSourceId;
        
        private string _lostDescription;
        
        /// <summary>
        /// Nullable int with no Range attribute on MonthAllocation, so validation puts no bound on
        /// it; any int or null is accepted.
        /// </summary>
        private global::System.Nullable<int> _monthAllocation;
        
        private string _opportunityQualification;
        
        private global::System.Nullable<int> _partnerContactId;
        
        private global::System.Nullable<int> _partnerId;
        
        private string _partnerInformation;
        
        /// <summary>
        /// Compared in its setter with DateTime equality. That compares ticks only, so two dates
        /// with the same ticks but different Kind (for example Utc and Local) count as equal and
        /// the second assignment is skipped.
        /// </summary>
        private global::System.Nullable<global::System.DateTime> _partnerSharingDate;
        
        /// <summary>
        /// Backs the key property and is the only field GetIdentity reads. Its default 0 is the
        /// identity an instance reports before a value is loaded or assigned.
        /// </summary>
        private int _pipelineId;
        
        private global::System.Nullable<int> _pipelineStage;
        
        private global::System.Nullable<int> _platformId;
        
        private global::System.Nullable<int> _practiceAreaId;
        
        /// <summary>
        /// Nullable decimal with no Range attribute on Probability, so 150 or -3 pass the same
        /// validation as 0.5; the scale is not enforced here.
        /// </summary>
        private global::System.Nullable<decimal> _probability;
        
        private string _processStatus;
        
        private global::System.Nullable<int> _productId;
        
        private global::System.Nullable<int> _productionManagerEmpId;
        
        private global::System.Nullable<decimal> _profitAmountMonthValue;
        
        private global::System.Nullable<decimal> _profitAmountValue;
        
        private global::System.Nullable<int> _profitCenterId;
        
        private global::System.Nullable<int> _progressStatusId;
        
        private global::System.Nullable<int> _qualityLevelId;
        
        private global::System.Nullable<int> _ratingId;
        
        private string _ratingName;
        
        private global::System.Nullable<int> _regionId;
        
        private int _resourceId;
        
        private global::System.Nullable<int> _responsibleEmpId;
        
        private string _responsibleName;
        
        private global::System.Nullable<int> _salesManagerEmpId;
        
        private bool _sharedPipeline;
        
        private string _stageName;
        
        /// <summary>
        /// Non-nullable, so a fresh instance holds DateTime.MinValue rather than null. Code that
        /// reads StartDate cannot tell "not set" from that minimum date.
        /// </summary>
        private global::System.DateTime _startDate;
        
        private string _statusComment;
        
        private global::System.Nullable<int> _technologyId;
        
        /// <summary>
        /// Title's StringLength(255) attribute limits this field. The limit is checked against the
        /// incoming value inside the setter, before the field is overwritten.
        /// </summary>
        private string _title;
        
        /// <summary>
        /// TmpCd's StringLength(50) attribute limits this string. A 51-character value fails that
        /// check, while null and strings of 50 characters or fewer pass.
        /// </summary>
        private string _tmpCd;
        
        private global::System.Nullable<int> _tmpId;
        
        /// <summary>
        /// Nullable, unlike _startDate, so null is a real "no value" state. Setting null over a
        /// date counts as a change.
        /// </summary>
        private global::System.Nullable<global::System.DateTime> _updateDate;
        
        private global::System.Nullable<int> _updateResourceId;
        
        /// <summary>
        /// Initializes a new instance of the ActivePipelineOverview class.
        /// </summary>
        public ActivePipelineOverview() {
        }

        /// <summary>
        /// DataMember includes Amount in serialization. ConcurrencyCheck makes it part of
        /// optimistic concurrency. RoundtripOriginal keeps the value as first loaded so it can be
        /// sent back with changes for that check.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<decimal> Amount {
            // Returns the backing field directly, with no notification or lazy work, so reading
            // never changes entity state.
            get {
                return this._amount;
            }
            set {
                // Decimal equality ignores trailing zeros, so assigning 1.00m over a stored 1.0m
                // compares equal. No events fire and the stored scale stays 1.0m.
                if ((this._amount != value)) {
                    // Runs while the field still holds the old value, so the base Entity is told
                    // about the change before anything is overwritten.
                    this.RaiseDataMemberChanging("Amount");
                    // Receives the incoming value rather than the field, because the field has not
                    // been assigned yet. Attribute checks therefore see what is about to be
                    // stored.
                    this.ValidateProperty("Amount", value);
                    // Assigned only after validation has been given the new value. Skipping the
                    // equality guard above would repeat this and both notifications for every
                    // identical assignment.
                    this._amount = value;
                    // Raised after the assignment, so anything reacting to it reads the new value
                    // from the getter.
                    this.RaiseDataMemberChanged("Amount");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CompId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public int CompId {
            get {
                return this._compId;
            }
            set {
                // Plain int comparison. Assigning 7 over 7 is skipped entirely, while 7 over 0
                // raises Changing, validates, stores, then raises Changed.
                if ((this._compId != value)) {
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CompName' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string CompName {
            get {
                return this._compName;
            }
            set {
                // Ordinal string comparison here means "Acme" and "ACME" are different, so a
                // change in case alone still triggers notifications and validation.
                if ((this._compName != value)) {
                    this.RaiseDataMemberChanging("CompName");
                    this.ValidateProperty("CompName", value);
                    this._compName = value;
                    this.RaiseDataMemberChanged("CompName");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ConsultingCenterId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<int> ConsultingCenterId {
            get {
                return this._consultingCenterId;
            }
            set {
                // Lifted comparison: 5 over null and null over 5 both count as changes, while null
                // over null and 5 over 5 are skipped.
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
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<int> ContactResourceId {
            get {
                return this._contactResourceId;
            }
            set {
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
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<int> CountryId {
            get {
                return this._countryId;
            }
            set {
                // Same guard as the other nullable ids. Clearing CountryId to null is a change,
                // and the notifications let the base Entity see that clearing as an edit.
                if ((this._countryId != value)) {
                    this.RaiseDataMemberChanging("CountryId");
                    this.ValidateProperty("CountryId", value);
                    this._countryId = value;
                    this.RaiseDataMemberChanged("CountryId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CurrencyCode' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(10)]
        [RoundtripOriginalAttribute()]
        public string CurrencyCode {
            get {
                return this._currencyCode;
            }
            set {
                // Ordinal comparison, so "usd" over "USD" counts as a change and goes through
                // validation again.
                if ((this._currencyCode != value)) {
                    this.RaiseDataMemberChanging("CurrencyCode");
                    // This call is where the StringLength(10) limit meets the new value. An
                    // 11-character string fails here, while a 3-character code or null passes.
                    this.ValidateProperty("CurrencyCode", value);
                    this._currencyCode = value;
                    this.RaiseDataMemberChanged("CurrencyCode");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CurrencyId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public int CurrencyId {
            get {
                return this._currencyId;
            }
            set {
                // A non-nullable int, so there is no null state. Resetting CurrencyId means
                // assigning 0, which is skipped if the field already holds 0.
                if ((this._currencyId != value)) {
                    this.RaiseDataMemberChanging("CurrencyId");
                    this.ValidateProperty("CurrencyId", value);
                    this._currencyId = value;
                    this.RaiseDataMemberChanged("CurrencyId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CustGrpId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public global::System.Nullable<int> CustGrpId {
            get {
                return this._custGrpId;
            }
            set {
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
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public global::System.Nullable<int> CustSegmentId {
            get {
                return this._custSegmentId;
            }
            set {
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
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<int> DepId {
            get {
                return this._depId;
            }
            set {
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
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public global::System.Nullable<int> Dim1 {
            get {
                return this._dim1;
            }
            set {
                // Each Dim property guards on its own field only, so assigning Dim1 never raises
                // notifications for Dim2 through Dim10.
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
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<int> Dim10 {
            get {
                return this._dim10;
            }
            set {
                // Dim10 follows the same lifted comparison as Dim1. Moving from 3 to null raises
                // both notifications, while repeating null does nothing.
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
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public global::System.Nullable<int> Dim2 {
            get {
                return this._dim2;
            }
            set {
                if ((this._dim2 != value)) {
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
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<int> Dim3 {
            get {
                return this._dim3;
            }
            set {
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
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public global::System.Nullable<int> Dim4 {
            get {
                return this._dim4;
            }
            set {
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
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<int> Dim5 {
            get {
                return this._dim5;
            }
            set {
                if ((this._dim5 != value)) {
                    this.RaiseDataMemberChanging("Dim5");
                    this.ValidateProperty("Dim5", value);
                    this._dim5 = value;
                    this.RaiseDataMemberChanged("Dim5");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Dim6' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public global::System.Nullable<int> Dim6 {
            get {
                return this._dim6;
            }
            set {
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
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public global::System.Nullable<int> Dim7 {
            get {
                return this._dim7;
            }
            set {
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
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<int> Dim8 {
            get {
                return this._dim8;
            }
            set {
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
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<int> Dim9 {
            get {
                return this._dim9;
            }
            set {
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
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<int> DivisionId {
            get {
                return this._divisionId;
            }
            set {
                if ((this._divisionId != value)) {
                    this.RaiseDataMemberChanging("DivisionId");
                    this.ValidateProperty("DivisionId", value);
                    this._divisionId = value;
                    this.RaiseDataMemberChanged("DivisionId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'HasNoJobAttached' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public bool HasNoJobAttached {
            get {
                return this._hasNoJobAttached;
            }
            set {
                // A bool toggle: assigning true when the field is false raises both notifications.
                // Assigning the same value again is skipped, so repeated checkbox writes with the
                // same state cost nothing.
                if ((this._hasNoJobAttached != value)) {
                    this.RaiseDataMemberChanging("HasNoJobAttached");
                    this.ValidateProperty("HasNoJobAttached", value);
                    this._hasNoJobAttached = value;
                    this.RaiseDataMemberChanged("HasNoJobAttached");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'IsActive' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public bool IsActive {
            get {
                return this._isActive;
            }
            set {
                if ((this._isActive != value)) {
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'IsLost' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public global::System.Nullable<bool> IsLost {
            get {
                return this._isLost;
            }
            set {
                // Nullable bool comparison: false over null and null over false are both changes,
                // while true over true is skipped. Code that reads IsLost must handle the null
                // case itself.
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
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public string JobDescription {
            get {
                return this._jobDescription;
            }
            set {
                if ((this._jobDescription != value)) {
                    this.RaiseDataMemberChanging("JobDescription");
                    this.ValidateProperty("JobDescription", value);
                    this._jobDescription = value;
                    this.RaiseDataMemberChanged("JobDescription");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'JobId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public global::System.Nullable<int> JobId {
            get {
                return this._jobId;
            }
            set {
                // Changing JobId does not touch HasNoJobAttached or JobDescription. Each is
                // tracked as its own data member.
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
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public global::System.Nullable<int> JobTypeId {
            get {
                return this._jobTypeId;
            }
            set {
                if ((this._jobTypeId != value)) {
                    this.RaiseDataMemberChanging("JobTypeId");
                    this.ValidateProperty("JobTypeId", value);
                    this._jobTypeId = value;
                    this.RaiseDataMemberChanged("JobTypeId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'LeadSourceId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<int> LeadSourceId {
            get {
                return this._leadSourceId;
            }
            set {
                if ((this._leadSourceId != value)) {
                    this.RaiseDataMemberChanging("LeadSourceId");
                    this.ValidateProperty("LeadSourceId", value);
                    this._leadSourceId = value;
                    this.RaiseDataMemberChanged("LeadSourceId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'LostDescription' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public string LostDescription {
            get {
                return this._lostDescription;
            }
            set {
                if ((this._lostDescription != value)) {
                    this.RaiseDataMemberChanging("LostDescription");
                    this.ValidateProperty("LostDescription", value);
                    this._lostDescription = value;
                    this.RaiseDataMemberChanged("LostDescription");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'MonthAllocation' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public global::System.Nullable<int> MonthAllocation {
            get {
                return this._monthAllocation;
            }
            set {
                if ((this._monthAllocation != value)) {
                    this.RaiseDataMemberChanging("MonthAllocation");
                    this.ValidateProperty("MonthAllocation", value);
                    this._monthAllocation = value;
                    this.RaiseDataMemberChanged("MonthAllocation");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'OpportunityQualification' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string OpportunityQualification {
            get {
                return this._opportunityQualification;
            }
            set {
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
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<int> PartnerContactId {
            get {
                return this._partnerContactId;
            }
            set {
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
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<int> PartnerId {
            get {
                return this._partnerId;
            }
            set {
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
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public string PartnerInformation {
            get {
                return this._partnerInformation;
            }
            set {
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
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<global::System.DateTime> PartnerSharingDate {
            get {
                return this._partnerSharingDate;
            }
            set {
                // DateTime equality ignores Kind. Assigning a Utc date with the same ticks as a
                // stored Local date is skipped, and the stored Kind stays Local.
                if ((this._partnerSharingDate != value)) {
                    this.RaiseDataMemberChanging("PartnerSharingDate");
                    this.ValidateProperty("PartnerSharingDate", value);
                    this._partnerSharingDate = value;
                    this.RaiseDataMemberChanged("PartnerSharingDate");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'PipelineId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [RoundtripOriginalAttribute()]
        public int PipelineId {
            // Returns the key value that GetIdentity also returns. Reading it here and computing
            // identity always yield the same int.
            get {
                return this._pipelineId;
            }
            // Unlike every other setter in this class, this one skips the RaiseDataMemberChanging
            // and RaiseDataMemberChanged pair.
            set {
                if ((this._pipelineId != value)) {
                    // Validation still runs on the new key before it is stored. PipelineId's
                    // attributes include Editable(false, AllowInitialValue=true), Key and
                    // DatabaseGenerated(Identity), but this setter has no branch of its own that
                    // reads them.
                    this.ValidateProperty("PipelineId", value);
                    // Stored only after validation. Because GetIdentity reads this field, the
                    // instance's identity changes the moment this line runs.
                    this._pipelineId = value;
                    // Only a property-changed notification is raised. Bindings see the new key,
                    // but the data-member change path used by the other setters is not entered.
                    this.RaisePropertyChanged("PipelineId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'PipelineStage' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<int> PipelineStage {
            get {
                return this._pipelineStage;
            }
            set {
                // Nullable stage number with no Range attribute, so any int or null is accepted.
                // StageName is a separate field that this setter does not update.
                if ((this._pipelineStage != value)) {
                    this.RaiseDataMemberChanging("PipelineStage");
                    this.ValidateProperty("PipelineStage", value);
                    this._pipelineStage = value;
                    this.RaiseDataMemberChanged("PipelineStage");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'PlatformId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public global::System.Nullable<int> PlatformId {
            get {
                return this._platformId;
            }
            set {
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
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<int> PracticeAreaId {
            get {
                return this._practiceAreaId;
            }
            set {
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
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public global::System.Nullable<decimal> Probability {
            get {
                return this._probability;
            }
            set {
                // Decimal comparison: 0.50m over 0.5m is equal and skipped, while 0.5m over null
                // is a change that raises both notifications.
                if ((this._probability != value)) {
                    this.RaiseDataMemberChanging("Probability");
                    this.ValidateProperty("Probability", value);
                    this._probability = value;
                    this.RaiseDataMemberChanged("Probability");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ProcessStatus' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public string ProcessStatus {
            get {
                return this._processStatus;
            }
            set {
                if ((this._processStatus != value)) {
                    this.RaiseDataMemberChanging("ProcessStatus");
                    this.ValidateProperty("ProcessStatus", value);
                    this._processStatus = value;
                    this.RaiseDataMemberChanged("ProcessStatus");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ProductId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public global::System.Nullable<int> ProductId {
            get {
                return this._productId;
            }
            set {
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
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public global::System.Nullable<int> ProductionManagerEmpId {
            get {
                return this._productionManagerEmpId;
            }
            set {
                if ((this._productionManagerEmpId != value)) {
                    this.RaiseDataMemberChanging("ProductionManagerEmpId");
                    this.ValidateProperty("ProductionManagerEmpId", value);
                    this._productionManagerEmpId = value;
                    this.RaiseDataMemberChanged("ProductionManagerEmpId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ProfitAmountMonthValue' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public global::System.Nullable<decimal> ProfitAmountMonthValue {
            get {
                return this._profitAmountMonthValue;
            }
            set {
                // Independent of ProfitAmountValue. Setting the month value never recalculates or
                // notifies for the total, and the reverse is also true.
                if ((this._profitAmountMonthValue != value)) {
                    this.RaiseDataMemberChanging("ProfitAmountMonthValue");
                    this.ValidateProperty("ProfitAmountMonthValue", value);
                    this._profitAmountMonthValue = value;
                    this.RaiseDataMemberChanged("ProfitAmountMonthValue");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ProfitAmountValue' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public global::System.Nullable<decimal> ProfitAmountValue {
            get {
                return this._profitAmountValue;
            }
            set {
                if ((this._profitAmountValue != value)) {
                    this.RaiseDataMemberChanging("ProfitAmountValue");
                    this.ValidateProperty("ProfitAmountValue", value);
                    this._profitAmountValue = value;
                    this.RaiseDataMemberChanged("ProfitAmountValue");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ProfitCenterId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public global::System.Nullable<int> ProfitCenterId {
            get {
                return this._profitCenterId;
            }
            set {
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
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public global::System.Nullable<int> ProgressStatusId {
            get {
                return this._progressStatusId;
            }
            set {
                if ((this._progressStatusId != value)) {
                    this.RaiseDataMemberChanging("ProgressStatusId");
                    this.ValidateProperty("ProgressStatusId", value);
                    this._progressStatusId = value;
                    this.RaiseDataMemberChanged("ProgressStatusId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'QualityLevelId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public global::System.Nullable<int> QualityLevelId {
            get {
                return this._qualityLevelId;
            }
            set {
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
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public global::System.Nullable<int> RatingId {
            get {
                return this._ratingId;
            }
            set {
                if ((this._ratingId != value)) {
                    this.RaiseDataMemberChanging("RatingId");
                    this.ValidateProperty("RatingId", value);
                    this._ratingId = value;
                    this.RaiseDataMemberChanged("RatingId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RatingName' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public string RatingName {
            get {
                return this._ratingName;
            }
            set {
                // RatingName and RatingId are stored separately. Assigning a new name leaves the
                // id untouched, so the two can disagree unless the caller sets both.
                if ((this._ratingName != value)) {
                    this.RaiseDataMemberChanging("RatingName");
                    this.ValidateProperty("RatingName", value);
                    this._ratingName = value;
                    this.RaiseDataMemberChanged("RatingName");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RegionId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public global::System.Nullable<int> RegionId {
            get {
                return this._regionId;
            }
            set {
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
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int ResourceId {
            get {
                return this._resourceId;
            }
            set {
                // Non-nullable int, so a fresh instance reports 0. Assigning 0 then is skipped,
                // and the first real change is any non-zero value.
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
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public global::System.Nullable<int> ResponsibleEmpId {
            get {
                return this._responsibleEmpId;
            }
            set {
                // Changing ResponsibleEmpId does not refresh ResponsibleName. Each raises its own
                // notifications only when its own value changes.
                if ((this._responsibleEmpId != value)) {
                    this.RaiseDataMemberChanging("ResponsibleEmpId");
                    this.ValidateProperty("ResponsibleEmpId", value);
                    this._responsibleEmpId = value;
                    this.RaiseDataMemberChanged("ResponsibleEmpId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ResponsibleName' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public string ResponsibleName {
            get {
                return this._responsibleName;
            }
            set {
                if ((this._responsibleName != value)) {
                    this.RaiseDataMemberChanging("ResponsibleName");
                    this.ValidateProperty("ResponsibleName", value);
                    this._responsibleName = value;
                    this.RaiseDataMemberChanged("ResponsibleName");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'SalesManagerEmpId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<int> SalesManagerEmpId {
            get {
                return this._salesManagerEmpId;
            }
            set {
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
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public bool SharedPipeline {
            get {
                return this._sharedPipeline;
            }
            set {
                // Bool guard: only a flip between false and true reaches validation and the
                // notifications.
                if ((this._sharedPipeline != value)) {
                    this.RaiseDataMemberChanging("SharedPipeline");
                    this.ValidateProperty("SharedPipeline", value);
                    this._sharedPipeline = value;
                    this.RaiseDataMemberChanged("SharedPipeline");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'StageName' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public string StageName {
            get {
                return this._stageName;
            }
            set {
                if ((this._stageName != value)) {
                    this.RaiseDataMemberChanging("StageName");
                    this.ValidateProperty("StageName", value);
                    this._stageName = value;
                    this.RaiseDataMemberChanged("StageName");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'StartDate' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public global::System.DateTime StartDate {
            get {
                return this._startDate;
            }
            set {
                // DateTime comparison is by ticks, so assigning the same instant with a different
                // Kind is skipped. Replacing DateTime.MinValue with a real date is a change.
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
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public string StatusComment {
            get {
                return this._statusComment;
            }
            set {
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
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public global::System.Nullable<int> TechnologyId {
            get {
                return this._technologyId;
            }
            set {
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
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        public string Title {
            get {
                return this._title;
            }
            set {
                if ((this._title != value)) {
                    this.RaiseDataMemberChanging("Title");
                    // Checks the 255-character limit on Title against the incoming string. A
                    // 256-character title fails, while null or an empty title passes.
                    this.ValidateProperty("Title", value);
                    this._title = value;
                    this.RaiseDataMemberChanged("Title");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TmpCd' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [RoundtripOriginalAttribute()]
        public string TmpCd {
            get {
                return this._tmpCd;
            }
            set {
                if ((this._tmpCd != value)) {
                    this.RaiseDataMemberChanging("TmpCd");
                    // Validation applies the 50-character limit on TmpCd. Exactly 50 characters
                    // passes and 51 fails.
                    this.ValidateProperty("TmpCd", value);
                    this._tmpCd = value;
                    this.RaiseDataMemberChanged("TmpCd");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TmpId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<int> TmpId {
            get {
                return this._tmpId;
            }
            set {
                if ((this._tmpId != value)) {
                    this.RaiseDataMemberChanging("TmpId");
                    // TmpId and TmpCd are guarded separately. Assigning one never raises
                    // notifications for the other.
                    this.ValidateProperty("TmpId", value);
                    this._tmpId = value;
                    this.RaiseDataMemberChanged("TmpId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'UpdateDate' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public global::System.Nullable<global::System.DateTime> UpdateDate {
            get {
                return this._updateDate;
            }
            set {
                // Null over a date and a date over null both count as changes, so clearing
                // UpdateDate is tracked like any other edit.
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
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<int> UpdateResourceId {
            get {
                return this._updateResourceId;
            }
            set {
                // Same lifted comparison as the other nullable ids. UpdateDate is not stamped or
                // touched here when this changes.
                if ((this._updateResourceId != value)) {
                    this.RaiseDataMemberChanging("UpdateResourceId");
                    this.ValidateProperty("UpdateResourceId", value);
                    this._updateResourceId = value;
                    this.RaiseDataMemberChanged("UpdateResourceId");
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key properties.
        /// </summary>
        /// <returns>Identity value.</returns>
        public override object GetIdentity() {
            // The boxed PipelineId is the entity's identity. Two instances with PipelineId 42
            // report equal identities, and every unsaved instance still at the default reports 0.
            return this._pipelineId;
        }
    }
    #endregion
}
