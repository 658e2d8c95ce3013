/*
 * Defines a client-side RIA Services entity for one pipeline record: a flat set of serialized data
 * members plus one association to a PipelineOverview. Every data member setter follows the same
 * sequence: skip if the value is unchanged, raise the changing notification, validate, store, then
 * raise the changed notification, which gives the Entity base class what it needs for edit
 * tracking and validation state. PipelineId ties the pieces together: it is the key GetIdentity
 * returns, the value the association filter matches on, and the value copied from a
 * PipelineOverview when one is assigned. The association is kept on both ends, since setting
 * PipelineOverview also sets or clears that entity's Pipeline property.
 */
namespace WorkBook.Server.Services.PipelineManagement {
    using System.Runtime.Serialization;
    using System;

    /// <summary>
    /// The DataContract namespace is part of the serialized contract name, so data serialized under
    /// a different namespace would no longer map onto this class; it has to stay in step with the
    /// type it is exchanged with.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.PipelineManagement")]
    public sealed class Pipeline : System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// Backing fields hold the current values. Each data member field is assigned only inside
        /// its own property setter, so writing a field directly from new code would skip
        /// notification, validation and edit tracking. This nullable decimal starts as null.
        /// </summary>
        private System.Nullable<decimal> _amount;

        /// <summary>
        /// A plain int, so a new instance holds 0 and there is no way to express an absent CompId;
        /// 0 stands in the unset position.
        /// </summary>
        private int _compId;

        /// <summary>
        /// Nullable ids like this one start as null. Null and 0 are distinct values for the
        /// setter's inequality check, so a null field assigned 0 is a real change.
        /// </summary>
        private System.Nullable<int> _consultingCenterId;

        private System.Nullable<int> _contactResourceId;

        private System.Nullable<int> _countryId;

        /// <summary>
        /// Like _compId this is a plain int starting at 0, unlike most id fields in this class,
        /// which are nullable.
        /// </summary>
        private int _currencyId;

        private System.Nullable<int> _custGrpId;

        private System.Nullable<int> _custSegmentId;

        private System.Nullable<int> _depId;

        /// <summary>
        /// _dim1 through _dim10 are ten independent nullable ints; nothing in this class relates
        /// one to another.
        /// </summary>
        private System.Nullable<int> _dim1;

        private System.Nullable<int> _dim10;

        private System.Nullable<int> _dim2;

        private System.Nullable<int> _dim3;

        private System.Nullable<int> _dim4;

        private System.Nullable<int> _dim5;

        private System.Nullable<int> _dim6;

        private System.Nullable<int> _dim7;

        private System.Nullable<int> _dim8;

        private System.Nullable<int> _dim9;

        private System.Nullable<int> _divisionId;

        private System.Nullable<decimal> _grossRevenue;

        /// <summary>
        /// A plain bool that starts false, while _isLost beside it is a nullable bool with three
        /// states: null, true and false.
        /// </summary>
        private bool _isActive;

        private System.Nullable<bool> _isLost;

        /// <summary>
        /// String fields start as null; null and an empty string count as different values when the
        /// setter compares them.
        /// </summary>
        private string _jobDescription;

        private System.Nullable<int> _jobId;

        private System.Nullable<int> _jobTypeId;

        private System.Nullable<int> _leadingToSalesActivityId;

        private System.Nullable<int> _leadSourceId;

        private string _lostDescription;

        private System.Nullable<int> _monthAllocation;

        private string _opportunityQualification;

        private System.Nullable<int> _partnerContactId;

        private System.Nullable<int> _partnerId;

        private string _partnerInformation;

        /// <summary>
        /// Nullable DateTime starting as null, unlike _startDate, which cannot be null.
        /// </summary>
        private System.Nullable<System.DateTime> _partnerSharingDate;

        /// <summary>
        /// The entity key. GetIdentity reads this field directly, and it is written through
        /// PipelineId both by callers and by the PipelineOverview setter.
        /// </summary>
        private int _pipelineId;

        /// <summary>
        /// Reference holder for the association. It stays null until the PipelineOverview getter
        /// first runs and creates it; the setter relies on calling that getter before it touches
        /// this field.
        /// </summary>
        private System.ServiceModel.DomainServices.Client.EntityRef<PipelineOverview> _pipelineOverview;

        private System.Nullable<int> _platformId;

        private System.Nullable<int> _practiceAreaId;

        private System.Nullable<decimal> _probability;

        private System.Nullable<int> _productId;

        private System.Nullable<int> _productionManagerEmpId;

        private System.Nullable<int> _profitCenterId;

        private System.Nullable<int> _progressStatusId;

        private System.Nullable<int> _qualityLevelId;

        private System.Nullable<int> _ratingId;

        private System.Nullable<int> _regionId;

        private int _resourceId;

        private System.Nullable<int> _responsibleEmpId;

        private System.Nullable<int> _salesManagerEmpId;

        /// <summary>
        /// Plain bool starting false, so the first change it can see is to true.
        /// </summary>
        private bool _sharedPipeline;

        /// <summary>
        /// A non-nullable DateTime, so a new instance holds default(DateTime), which is
        /// DateTime.MinValue, rather than null.
        /// </summary>
        private System.DateTime _startDate;

        private string _statusComment;

        private System.Nullable<int> _technologyId;

        /// <summary>
        /// _title and _tmpCd are strings whose properties carry length limits of 255 and 50; the
        /// fields themselves hold whatever passes the setter.
        /// </summary>
        private string _title;

        private string _tmpCd;

        private System.Nullable<int> _tmpId;

        /// <summary>
        /// Nullable DateTime starting as null; nothing in this class fills it automatically.
        /// </summary>
        private System.Nullable<System.DateTime> _updateDate;

        private System.Nullable<int> _updateResourceId;
        #pragma warning disable 1591
        
        /// <summary>
        /// Leaves every field at its language default: ints 0, nullable values null, bools false,
        /// strings null and StartDate at DateTime.MinValue. No notification or validation runs here
        /// because no setter is called.
        /// </summary>
        public Pipeline() {
        }
        
        /// <summary>
        /// DataMember marks the property for serialization; RoundtripOriginal keeps its original
        /// value so it travels back with the current one when changes are submitted;
        /// ConcurrencyCheck includes it in optimistic concurrency comparison. Every data member
        /// property in this class carries all three.
        /// </summary>
        [DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> Amount {
            get {
                return this._amount;
            }
            set {
                // Nullable decimal uses the lifted != operator: null to 5 is a change, null to
                // null is not. Decimal equality is numeric, so replacing 1.0 with 1.00 raises
                // nothing and the stored 1.0 keeps its original scale.
                if ((this._amount != value)) {
                    // The changing notification goes out before the field is written, so the old
                    // value is still in place when the base class is told an edit is starting.
                    this.RaiseDataMemberChanging("Amount");
                    // Validation checks the incoming value against the property's attributes while
                    // the field still holds the old value.
                    this.ValidateProperty("Amount", value);
                    this._amount = value;
                    // Raised only after the new value is stored, so listeners that read Amount in
                    // response see the new value.
                    this.RaiseDataMemberChanged("Amount");
                }
            }
        }
        
        [DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int CompId {
            get {
                return this._compId;
            }
            set {
                // Because _compId starts at 0, assigning 0 to a new instance fails this check, so
                // neither the notifications nor ValidateProperty run for it.
                if ((this._compId != value)) {
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }
        
        [DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> ConsultingCenterId {
            get {
                return this._consultingCenterId;
            }
            set {
                // Assigning 0 when the field is null passes this check; 0 and null are treated as
                // different values, and both directions raise the full sequence.
                if ((this._consultingCenterId != value)) {
                    this.RaiseDataMemberChanging("ConsultingCenterId");
                    this.ValidateProperty("ConsultingCenterId", value);
                    this._consultingCenterId = value;
                    this.RaiseDataMemberChanged("ConsultingCenterId");
                }
            }
        }
        
        [DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> ContactResourceId {
            get {
                return this._contactResourceId;
            }
            set {
                // Setting null clears the id and goes through the same changing, validating and
                // changed steps as any other new value.
                if ((this._contactResourceId != value)) {
                    this.RaiseDataMemberChanging("ContactResourceId");
                    this.ValidateProperty("ContactResourceId", value);
                    this._contactResourceId = value;
                    this.RaiseDataMemberChanged("ContactResourceId");
                }
            }
        }
        
        [DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> CountryId {
            get {
                return this._countryId;
            }
            set {
                // A repeated assignment of the current value, such as 3 over 3, is ignored
                // entirely, so it cannot mark the entity as edited.
                if ((this._countryId != value)) {
                    this.RaiseDataMemberChanging("CountryId");
                    this.ValidateProperty("CountryId", value);
                    this._countryId = value;
                    this.RaiseDataMemberChanged("CountryId");
                }
            }
        }
        
        [DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int CurrencyId {
            get {
                return this._currencyId;
            }
            set {
                // Non-nullable, so the value cannot be cleared; assigning 0 is the nearest
                // equivalent and runs the full sequence when the current value differs.
                if ((this._currencyId != value)) {
                    this.RaiseDataMemberChanging("CurrencyId");
                    this.ValidateProperty("CurrencyId", value);
                    this._currencyId = value;
                    this.RaiseDataMemberChanged("CurrencyId");
                }
            }
        }
        
        [DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> CustGrpId {
            get {
                return this._custGrpId;
            }
            set {
                if ((this._custGrpId != value)) {
                    // Each setter passes its own property name as a string to all three calls;
                    // that string must match the property name exactly, or the notifications and
                    // validation would refer to another member.
                    this.RaiseDataMemberChanging("CustGrpId");
                    this.ValidateProperty("CustGrpId", value);
                    this._custGrpId = value;
                    this.RaiseDataMemberChanged("CustGrpId");
                }
            }
        }
        
        [DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> CustSegmentId {
            get {
                return this._custSegmentId;
            }
            set {
                if ((this._custSegmentId != value)) {
                    // The same lifted comparison applies: 4 to null and null to 4 are changes,
                    // null to null is not.
                    this.RaiseDataMemberChanging("CustSegmentId");
                    this.ValidateProperty("CustSegmentId", value);
                    this._custSegmentId = value;
                    this.RaiseDataMemberChanged("CustSegmentId");
                }
            }
        }
        
        [DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> DepId {
            get {
                return this._depId;
            }
            set {
                // Changing DepId has no effect on any other member here; no dependent values are
                // recomputed in this class.
                if ((this._depId != value)) {
                    this.RaiseDataMemberChanging("DepId");
                    this.ValidateProperty("DepId", value);
                    this._depId = value;
                    this.RaiseDataMemberChanged("DepId");
                }
            }
        }
        
        /// <summary>
        /// Dim1 to Dim10 share the same shape; each has its own backing field and raises
        /// notifications under its own name, so changing one never touches another.
        /// </summary>
        [DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> Dim1 {
            get {
                return this._dim1;
            }
            set {
                if ((this._dim1 != value)) {
                    this.RaiseDataMemberChanging("Dim1");
                    this.ValidateProperty("Dim1", value);
                    this._dim1 = value;
                    this.RaiseDataMemberChanged("Dim1");
                }
            }
        }
        
        /// <summary>
        /// When serialized by DataContractSerializer, members without an explicit Order are written
        /// in alphabetical order, so Dim10 comes between Dim1 and Dim2 in the serialized form.
        /// </summary>
        [DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> Dim10 {
            get {
                return this._dim10;
            }
            set {
                if ((this._dim10 != value)) {
                    this.RaiseDataMemberChanging("Dim10");
                    this.ValidateProperty("Dim10", value);
                    this._dim10 = value;
                    this.RaiseDataMemberChanged("Dim10");
                }
            }
        }
        
        [DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> Dim2 {
            get {
                return this._dim2;
            }
            set {
                // Assigning null over 7 is a change; assigning null over null is skipped.
                if ((this._dim2 != value)) {
                    this.RaiseDataMemberChanging("Dim2");
                    this.ValidateProperty("Dim2", value);
                    this._dim2 = value;
                    this.RaiseDataMemberChanged("Dim2");
                }
            }
        }
        
        [DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> Dim3 {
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
        
        [DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> Dim4 {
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
        
        [DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> Dim5 {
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
        
        [DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> Dim6 {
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
        
        [DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> Dim7 {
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
        
        [DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> Dim8 {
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
        
        [DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> Dim9 {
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
        
        [DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> DivisionId {
            get {
                return this._divisionId;
            }
            set {
                // No attribute restricts the range of DivisionId, so validation here accepts any
                // int or null.
                if ((this._divisionId != value)) {
                    this.RaiseDataMemberChanging("DivisionId");
                    this.ValidateProperty("DivisionId", value);
                    this._divisionId = value;
                    this.RaiseDataMemberChanged("DivisionId");
                }
            }
        }
        
        /// <summary>
        /// Like Amount, a nullable decimal; no relation among GrossRevenue, Amount and Probability
        /// is computed or enforced in this class.
        /// </summary>
        [DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> GrossRevenue {
            get {
                return this._grossRevenue;
            }
            set {
                if ((this._grossRevenue != value)) {
                    this.RaiseDataMemberChanging("GrossRevenue");
                    this.ValidateProperty("GrossRevenue", value);
                    this._grossRevenue = value;
                    this.RaiseDataMemberChanged("GrossRevenue");
                }
            }
        }
        
        [DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public bool IsActive {
            get {
                return this._isActive;
            }
            set {
                // Plain bool: a new instance is false, so assigning false raises nothing and only
                // true triggers the change sequence.
                if ((this._isActive != value)) {
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                }
            }
        }
        
        /// <summary>
        /// Three states: null, true and false. Moving from null to false is a change, because the
        /// lifted != treats null as differing from every value.
        /// </summary>
        [DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<bool> IsLost {
            get {
                return this._isLost;
            }
            set {
                if ((this._isLost != value)) {
                    this.RaiseDataMemberChanging("IsLost");
                    this.ValidateProperty("IsLost", value);
                    this._isLost = value;
                    this.RaiseDataMemberChanged("IsLost");
                }
            }
        }
        
        [DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string JobDescription {
            get {
                return this._jobDescription;
            }
            set {
                // String != is an ordinal, case-sensitive value comparison, so changing only
                // letter case, as from "abc" to "ABC", is a change; null and "" also differ.
                if ((this._jobDescription != value)) {
                    this.RaiseDataMemberChanging("JobDescription");
                    this.ValidateProperty("JobDescription", value);
                    this._jobDescription = value;
                    this.RaiseDataMemberChanged("JobDescription");
                }
            }
        }
        
        [DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> JobId {
            get {
                return this._jobId;
            }
            set {
                // A nullable int with no range attribute, so negative values pass validation at
                // this level as well.
                if ((this._jobId != value)) {
                    this.RaiseDataMemberChanging("JobId");
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaiseDataMemberChanged("JobId");
                }
            }
        }
        
        [DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> JobTypeId {
            get {
                return this._jobTypeId;
            }
            set {
                // Unchanged assignments are dropped before ValidateProperty, so an invalid value
                // already stored is not revalidated by reassigning it.
                if ((this._jobTypeId != value)) {
                    this.RaiseDataMemberChanging("JobTypeId");
                    this.ValidateProperty("JobTypeId", value);
                    this._jobTypeId = value;
                    this.RaiseDataMemberChanged("JobTypeId");
                }
            }
        }
        
        [DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> LeadingToSalesActivityId {
            get {
                return this._leadingToSalesActivityId;
            }
            set {
                // Set on its own; no other member here is updated when it changes.
                if ((this._leadingToSalesActivityId != value)) {
                    this.RaiseDataMemberChanging("LeadingToSalesActivityId");
                    this.ValidateProperty("LeadingToSalesActivityId", value);
                    this._leadingToSalesActivityId = value;
                    this.RaiseDataMemberChanged("LeadingToSalesActivityId");
                }
            }
        }
        
        [DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> LeadSourceId {
            get {
                return this._leadSourceId;
            }
            set {
                // Same nullable int pattern: null and 0 are distinct, and each change raises
                // changing and changed notifications.
                if ((this._leadSourceId != value)) {
                    this.RaiseDataMemberChanging("LeadSourceId");
                    this.ValidateProperty("LeadSourceId", value);
                    this._leadSourceId = value;
                    this.RaiseDataMemberChanged("LeadSourceId");
                }
            }
        }
        
        /// <summary>
        /// No rule in this class ties LostDescription to IsLost; either can be set without the
        /// other.
        /// </summary>
        [DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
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
        /// No range attribute is applied, so any int or null passes validation here; 0 and negative
        /// numbers are accepted.
        /// </summary>
        [DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> MonthAllocation {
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
        /// Unlike Title and TmpCd, this string has no length attribute, so validation here sets no
        /// limit on its length.
        /// </summary>
        [DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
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
        
        [DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> PartnerContactId {
            get {
                return this._partnerContactId;
            }
            set {
                // Changing PartnerContactId does not change PartnerId or the reverse; the two are
                // set independently.
                if ((this._partnerContactId != value)) {
                    this.RaiseDataMemberChanging("PartnerContactId");
                    this.ValidateProperty("PartnerContactId", value);
                    this._partnerContactId = value;
                    this.RaiseDataMemberChanged("PartnerContactId");
                }
            }
        }
        
        [DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> PartnerId {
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
        /// No length attribute applies, so validation here accepts a string of any length or null.
        /// </summary>
        [DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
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
        /// DateTime comparison inside the lifted != looks at ticks only and ignores Kind, so
        /// assigning the same instant with a different Kind raises nothing and keeps the old Kind.
        /// </summary>
        [DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<System.DateTime> PartnerSharingDate {
            get {
                return this._partnerSharingDate;
            }
            set {
                if ((this._partnerSharingDate != value)) {
                    this.RaiseDataMemberChanging("PartnerSharingDate");
                    this.ValidateProperty("PartnerSharingDate", value);
                    this._partnerSharingDate = value;
                    this.RaiseDataMemberChanged("PartnerSharingDate");
                }
            }
        }
        
        /// <summary>
        /// Key marks this as the entity key, and DatabaseGenerated(Identity) marks its value as
        /// produced by the database rather than chosen by the client. GetIdentity returns the same
        /// field, and FilterPipelineOverview matches on it.
        /// </summary>
        [DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        public int PipelineId {
            get {
                return this._pipelineId;
            }
            set {
                // Besides direct callers, the PipelineOverview setter writes this property,
                // copying the overview's PipelineId or resetting it to 0, so that path raises
                // these notifications and validation too.
                if ((this._pipelineId != value)) {
                    this.RaiseDataMemberChanging("PipelineId");
                    this.ValidateProperty("PipelineId", value);
                    this._pipelineId = value;
                    this.RaiseDataMemberChanged("PipelineId");
                }
            }
        }
        
        /// <summary>
        /// Names the association PipelineOverview_Pipeline and keys both ends on PipelineId;
        /// IsForeignKey marks this entity's PipelineId as the key that points at the
        /// PipelineOverview.
        /// </summary>
        [System.ComponentModel.DataAnnotations.AssociationAttribute("PipelineOverview_Pipeline", "PipelineId", "PipelineId", IsForeignKey=true)]
        public PipelineOverview PipelineOverview {
            get {
                // The EntityRef is created lazily on first read and bound to
                // FilterPipelineOverview, which decides which loaded PipelineOverview belongs to
                // this entity.
                if ((this._pipelineOverview == null)) {
                    this._pipelineOverview = new System.ServiceModel.DomainServices.Client.EntityRef<PipelineOverview>(this, "PipelineOverview", this.FilterPipelineOverview);
                }
                // The result follows the current PipelineId through the filter: with PipelineId 42
                // it is the PipelineOverview whose PipelineId is 42, or null when none matches.
                return this._pipelineOverview.Entity;
            }
            set {
                // Reading through the getter both fetches the old value and makes sure
                // _pipelineOverview exists, since the lines below use the field directly.
                PipelineOverview previousValue = this.PipelineOverview;
                // Assigning the overview already linked does nothing: no validation, no key change
                // and no notification.
                if ((previousValue != value)) {
                    this.ValidateProperty("PipelineOverview", value);
                    // Detaches the old overview. This side is cleared first, so while
                    // previousValue.Pipeline = null runs, PipelineOverview on this entity already
                    // reads null.
                    if ((previousValue != null)) {
                        this._pipelineOverview.Entity = null;
                        previousValue.Pipeline = null;
                    }
                    // The key is copied before the reference is stored. Example: linking an
                    // overview whose PipelineId is 17 sets PipelineId to 17 through its setter,
                    // raising its changing and changed notifications.
                    if ((value != null)) {
                        this.PipelineId = value.PipelineId;
                    }
                    else {
                        // Clearing the association resets the key to default(int), which is 0.
                        this.PipelineId = default(int);
                    }
                    // Stored after the key update, so the reference and PipelineId agree when the
                    // filter is next applied.
                    this._pipelineOverview.Entity = value;
                    if ((value != null)) {
                        // The back reference is set last, once this side holds the new value, so
                        // the two ends point at each other.
                        value.Pipeline = this;
                    }
                    // RaisePropertyChanged is used instead of the data member notifications
                    // because the association is not a data member; no changing notification is
                    // raised for it.
                    this.RaisePropertyChanged("PipelineOverview");
                }
            }
        }
        
        [DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> PlatformId {
            get {
                return this._platformId;
            }
            set {
                // Same nullable int pattern; unchanged values are skipped before validation runs.
                if ((this._platformId != value)) {
                    this.RaiseDataMemberChanging("PlatformId");
                    this.ValidateProperty("PlatformId", value);
                    this._platformId = value;
                    this.RaiseDataMemberChanged("PlatformId");
                }
            }
        }
        
        [DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> PracticeAreaId {
            get {
                return this._practiceAreaId;
            }
            set {
                // No attribute limits the value; any int or null passes validation here.
                if ((this._practiceAreaId != value)) {
                    this.RaiseDataMemberChanging("PracticeAreaId");
                    this.ValidateProperty("PracticeAreaId", value);
                    this._practiceAreaId = value;
                    this.RaiseDataMemberChanged("PracticeAreaId");
                }
            }
        }
        
        /// <summary>
        /// A nullable decimal with no range attribute, so validation here accepts any decimal or
        /// null; no scale or bound is applied in this class.
        /// </summary>
        [DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> Probability {
            get {
                return this._probability;
            }
            set {
                if ((this._probability != value)) {
                    this.RaiseDataMemberChanging("Probability");
                    this.ValidateProperty("Probability", value);
                    this._probability = value;
                    this.RaiseDataMemberChanged("Probability");
                }
            }
        }
        
        [DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> ProductId {
            get {
                return this._productId;
            }
            set {
                // Assigning null over an existing id is a change and raises both notifications.
                if ((this._productId != value)) {
                    this.RaiseDataMemberChanging("ProductId");
                    this.ValidateProperty("ProductId", value);
                    this._productId = value;
                    this.RaiseDataMemberChanged("ProductId");
                }
            }
        }
        
        [DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> ProductionManagerEmpId {
            get {
                return this._productionManagerEmpId;
            }
            set {
                // ProductionManagerEmpId, ResponsibleEmpId and SalesManagerEmpId are separate
                // nullable ints; setting one does not affect the others.
                if ((this._productionManagerEmpId != value)) {
                    this.RaiseDataMemberChanging("ProductionManagerEmpId");
                    this.ValidateProperty("ProductionManagerEmpId", value);
                    this._productionManagerEmpId = value;
                    this.RaiseDataMemberChanged("ProductionManagerEmpId");
                }
            }
        }
        
        [DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> ProfitCenterId {
            get {
                return this._profitCenterId;
            }
            set {
                // Same lifted comparison: 2 to null is a change, null to null is skipped.
                if ((this._profitCenterId != value)) {
                    this.RaiseDataMemberChanging("ProfitCenterId");
                    this.ValidateProperty("ProfitCenterId", value);
                    this._profitCenterId = value;
                    this.RaiseDataMemberChanged("ProfitCenterId");
                }
            }
        }
        
        [DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> ProgressStatusId {
            get {
                return this._progressStatusId;
            }
            set {
                // No rule here orders or restricts status transitions; any int or null can replace
                // any other.
                if ((this._progressStatusId != value)) {
                    this.RaiseDataMemberChanging("ProgressStatusId");
                    this.ValidateProperty("ProgressStatusId", value);
                    this._progressStatusId = value;
                    this.RaiseDataMemberChanged("ProgressStatusId");
                }
            }
        }
        
        [DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> QualityLevelId {
            get {
                return this._qualityLevelId;
            }
            set {
                // A nullable int validated only by the attributes shown, none of which limits its
                // range.
                if ((this._qualityLevelId != value)) {
                    this.RaiseDataMemberChanging("QualityLevelId");
                    this.ValidateProperty("QualityLevelId", value);
                    this._qualityLevelId = value;
                    this.RaiseDataMemberChanged("QualityLevelId");
                }
            }
        }
        
        [DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> RatingId {
            get {
                return this._ratingId;
            }
            set {
                // Unchanged values return early, so reassigning the current id never marks the
                // entity as edited.
                if ((this._ratingId != value)) {
                    this.RaiseDataMemberChanging("RatingId");
                    this.ValidateProperty("RatingId", value);
                    this._ratingId = value;
                    this.RaiseDataMemberChanged("RatingId");
                }
            }
        }
        
        [DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> RegionId {
            get {
                return this._regionId;
            }
            set {
                // Set independently of CountryId; no consistency between them is checked here.
                if ((this._regionId != value)) {
                    this.RaiseDataMemberChanging("RegionId");
                    this.ValidateProperty("RegionId", value);
                    this._regionId = value;
                    this.RaiseDataMemberChanged("RegionId");
                }
            }
        }
        
        [DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int ResourceId {
            get {
                return this._resourceId;
            }
            set {
                // Non-nullable like CompId and CurrencyId; a new instance holds 0 and assigning 0
                // to it raises nothing.
                if ((this._resourceId != value)) {
                    this.RaiseDataMemberChanging("ResourceId");
                    this.ValidateProperty("ResourceId", value);
                    this._resourceId = value;
                    this.RaiseDataMemberChanged("ResourceId");
                }
            }
        }
        
        [DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> ResponsibleEmpId {
            get {
                return this._responsibleEmpId;
            }
            set {
                if ((this._responsibleEmpId != value)) {
                    this.RaiseDataMemberChanging("ResponsibleEmpId");
                    this.ValidateProperty("ResponsibleEmpId", value);
                    this._responsibleEmpId = value;
                    this.RaiseDataMemberChanged("ResponsibleEmpId");
                }
            }
        }
        
        [DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> SalesManagerEmpId {
            get {
                return this._salesManagerEmpId;
            }
            set {
                // Independent of the other employee ids; the full sequence runs only when the
                // value actually differs.
                if ((this._salesManagerEmpId != value)) {
                    this.RaiseDataMemberChanging("SalesManagerEmpId");
                    this.ValidateProperty("SalesManagerEmpId", value);
                    this._salesManagerEmpId = value;
                    this.RaiseDataMemberChanged("SalesManagerEmpId");
                }
            }
        }
        
        [DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public bool SharedPipeline {
            get {
                return this._sharedPipeline;
            }
            set {
                // Plain bool starting false; only a real flip between true and false runs the
                // change sequence.
                if ((this._sharedPipeline != value)) {
                    this.RaiseDataMemberChanging("SharedPipeline");
                    this.ValidateProperty("SharedPipeline", value);
                    this._sharedPipeline = value;
                    this.RaiseDataMemberChanged("SharedPipeline");
                }
            }
        }
        
        [DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.DateTime StartDate {
            get {
                return this._startDate;
            }
            set {
                // Because the field starts at DateTime.MinValue, assigning DateTime.MinValue to a
                // new instance is not a change. Comparison uses ticks only, so a value differing
                // only in Kind is ignored.
                if ((this._startDate != value)) {
                    this.RaiseDataMemberChanging("StartDate");
                    this.ValidateProperty("StartDate", value);
                    this._startDate = value;
                    this.RaiseDataMemberChanged("StartDate");
                }
            }
        }
        
        [DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string StatusComment {
            get {
                return this._statusComment;
            }
            set {
                // Ordinal comparison again: trailing spaces or a case change count as a new value,
                // and null versus "" is a change.
                if ((this._statusComment != value)) {
                    this.RaiseDataMemberChanging("StatusComment");
                    this.ValidateProperty("StatusComment", value);
                    this._statusComment = value;
                    this.RaiseDataMemberChanged("StatusComment");
                }
            }
        }
        
        [DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> TechnologyId {
            get {
                return this._technologyId;
            }
            set {
                // Same nullable int pattern as the other ids; null and 0 differ.
                if ((this._technologyId != value)) {
                    this.RaiseDataMemberChanging("TechnologyId");
                    this.ValidateProperty("TechnologyId", value);
                    this._technologyId = value;
                    this.RaiseDataMemberChanged("TechnologyId");
                }
            }
        }
        
        /// <summary>
        /// StringLength(255) is checked when ValidateProperty runs in the setter: 255 characters
        /// pass and 256 fail. A null title passes, since StringLength only measures non-null
        /// strings.
        /// </summary>
        [DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string Title {
            get {
                return this._title;
            }
            set {
                if ((this._title != value)) {
                    this.RaiseDataMemberChanging("Title");
                    this.ValidateProperty("Title", value);
                    this._title = value;
                    this.RaiseDataMemberChanged("Title");
                }
            }
        }
        
        /// <summary>
        /// Limit of 50: a 50-character value passes validation and a 51-character value fails; null
        /// passes.
        /// </summary>
        [DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string TmpCd {
            get {
                return this._tmpCd;
            }
            set {
                if ((this._tmpCd != value)) {
                    this.RaiseDataMemberChanging("TmpCd");
                    this.ValidateProperty("TmpCd", value);
                    this._tmpCd = value;
                    this.RaiseDataMemberChanged("TmpCd");
                }
            }
        }
        
        [DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> TmpId {
            get {
                return this._tmpId;
            }
            set {
                // Nullable int with no range attribute; TmpId and TmpCd are set independently of
                // each other.
                if ((this._tmpId != value)) {
                    this.RaiseDataMemberChanging("TmpId");
                    this.ValidateProperty("TmpId", value);
                    this._tmpId = value;
                    this.RaiseDataMemberChanged("TmpId");
                }
            }
        }
        
        [DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<System.DateTime> UpdateDate {
            get {
                return this._updateDate;
            }
            set {
                // Nothing in this class sets UpdateDate or UpdateResourceId automatically; they
                // change only when assigned like any other member.
                if ((this._updateDate != value)) {
                    this.RaiseDataMemberChanging("UpdateDate");
                    this.ValidateProperty("UpdateDate", value);
                    this._updateDate = value;
                    this.RaiseDataMemberChanged("UpdateDate");
                }
            }
        }
        
        [DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> UpdateResourceId {
            get {
                return this._updateResourceId;
            }
            set {
                // Same nullable int pattern: null to 0 is a change, and the full sequence runs for
                // it.
                if ((this._updateResourceId != value)) {
                    this.RaiseDataMemberChanging("UpdateResourceId");
                    this.ValidateProperty("UpdateResourceId", value);
                    this._updateResourceId = value;
                    this.RaiseDataMemberChanged("UpdateResourceId");
                }
            }
        }
        
        /// <summary>
        /// Predicate handed to the EntityRef. It reads the current PipelineId on every call, so
        /// changing PipelineId changes which overview the getter finds. Example: PipelineId 5
        /// matches an overview with PipelineId 5 and rejects one with 6.
        /// </summary>
        private bool FilterPipelineOverview(PipelineOverview entity) {
            return (entity.PipelineId == this.PipelineId);
        }
        
        /// <summary>
        /// Reports the raw key field, boxed as an object, as this entity's identity; it follows
        /// whatever PipelineId currently holds, including 0 on a new instance.
        /// </summary>
        public override object GetIdentity() {
            return this._pipelineId;
        }
        #pragma warning restore 1591
    }
}
