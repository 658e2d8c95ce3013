/*
 * Holds one flat row of pipeline summary data as a client-side RIA Services entity, keyed by
 * PipelineId: mostly nullable IDs, decimal amounts and display names. Nearly every property uses
 * the same setter sequence. It compares with the stored value, announces the change, validates the
 * incoming value, stores it, then announces completion, so change tracking and validation see each
 * edit in a fixed order. PipelineId is the exception: as the identity key it skips the
 * member-changing calls and feeds both GetIdentity and the FilterPipeline predicate. The Pipeline
 * property links this row to one Pipeline entity through a lazily built EntityRef and keeps both
 * ends of that one-to-one link in step.
 */
namespace WorkBook.Server.Services.PipelineManagement
{

    /// <summary>
    /// The 'PipelineOverview' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.PipelineManageme" +
        "nt")]
    public sealed class PipelineOverview : global::System.ServiceModel.DomainServices.Client.Entity
    {
        
        /// <summary>
        /// In this class each backing field is assigned only inside its own property's setter, so
        /// every change made here passes through that setter's equality guard and validation. The
        /// constructor sets nothing, so nullable fields start as null and the int, bool and
        /// DateTime fields start at their type defaults.
        /// </summary>
        private global::System.Nullable<decimal> _amount;
        
        /// <summary>
        /// A plain int, so a new instance reports 0 rather than "no value"; assigning 0 before any
        /// other value raises nothing, because the setter sees no difference.
        /// </summary>
        private int _compID;
        
        private string _compName;
        
        private global::System.Nullable<int> _consultingCenterId;
        
        private string _contactName;
        
        private global::System.Nullable<int> _contactResourceId;
        
        private global::System.Nullable<int> _countryId;
        
        private string _currencyCode;
        
        /// <summary>
        /// Like _compID, _resourceId and _pipelineId, this is a non-nullable int, so it has no way
        /// to express an absent value; 0 is both the default and an ordinary storable number.
        /// </summary>
        private int _currencyId;
        
        private global::System.Nullable<int> _custGrpId;
        
        private global::System.Nullable<int> _custSegmentId;
        
        private global::System.Nullable<int> _depId;
        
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
        
        private global::System.Nullable<decimal> _grossRevenue;
        
        /// <summary>
        /// Both this flag and _isActive start as false. Assigning false to either on a fresh
        /// instance is a no-op, because the inequality guard finds nothing to change.
        /// </summary>
        private bool _hasNoJobAttached;
        
        private bool _isActive;
        
        private global::System.Nullable<int> _jobId;
        
        private global::System.Nullable<int> _jobTypeId;
        
        private global::System.Nullable<int> _monthAllocation;
        
        /// <summary>
        /// Stays null until the Pipeline getter first runs and builds the EntityRef. Code in this
        /// class therefore reads through the Pipeline property instead of touching this field
        /// directly while it might still be null.
        /// </summary>
        private global::System.ServiceModel.DomainServices.Client.EntityRef<Pipeline> _pipeline;
        
        /// <summary>
        /// Holds the entity key that GetIdentity returns and FilterPipeline compares against.
        /// Unlike the other data fields, changes to it are not routed through the member-changing
        /// notifications.
        /// </summary>
        private int _pipelineId;
        
        private global::System.Nullable<int> _pipelineStage;

        private string _pipelineStageName;

        private global::System.Nullable<int> _platformId;

        private global::System.Nullable<int> _practiceAreaId;

        private global::System.Nullable<decimal> _probability;
        
        private global::System.Nullable<int> _productId;
        
        private global::System.Nullable<int> _productionManagerEmpId;
        
        private global::System.Nullable<decimal> _profitAmountMonthValue;
        
        private global::System.Nullable<decimal> _profitAmountValue;
        
        private global::System.Nullable<int> _profitCenterId;
        
        private global::System.Nullable<int> _qualityLevelId;
        
        private global::System.Nullable<int> _ratingId;
        
        private string _ratingName;
        
        private global::System.Nullable<int> _regionId;
        
        private int _resourceId;
        
        private string _resourceName;
        
        private string _responsibleName;
        
        private global::System.Nullable<int> _responsibleResourceId;
        
        private global::System.Nullable<int> _salesManagerEmpId;
        
        /// <summary>
        /// Non-nullable, so a new instance holds default(DateTime), which is DateTime.MinValue,
        /// until StartDate is assigned something else.
        /// </summary>
        private global::System.DateTime _startDate;
        
        private string _statusComment;
        
        private global::System.Nullable<int> _statusId;
        
        private string _statusName;
        
        private global::System.Nullable<int> _technologyId;
        
        private string _title;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="PipelineOverview"/> class.
        /// </summary>
        public PipelineOverview()
        {
        }
        
        /// <summary>
        /// Nullable decimal compared with lifted operators: null to null is no change, but null to
        /// 0 is a change. Decimal equality ignores scale, so replacing 10.0m with 10.00m counts as
        /// equal. In that case nothing is raised and the first representation stays stored.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<decimal> Amount
        {
            get
            {
                return this._amount;
            }
            set
            {
                // The guard stops repeated assignments of an equal value from raising
                // notifications or marking the entity as edited. Data binding that writes back an
                // unchanged value is therefore harmless.
                if ((this._amount != value))
                {
                    // Announced before validation and assignment, so anything the entity records
                    // at this point still sees the old value in the field. Moving this call after
                    // the assignment would lose that view of the previous state.
                    this.RaiseDataMemberChanging("Amount");
                    // The value is passed in explicitly because the field still holds the old
                    // amount here. Validation is judged on the incoming number, not on what is
                    // currently stored.
                    this.ValidateProperty("Amount", value);
                    // The write sits between the changing and changed calls. That bracketing is
                    // what lets the entity pair the old state with the new one for this member.
                    this._amount = value;
                    // Raised only after the field holds the new value, so a listener that reads
                    // Amount in response sees the updated number.
                    this.RaiseDataMemberChanged("Amount");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable like CurrencyId and ResourceId. Its setter follows the same guard,
        /// announce, validate, store, announce order as the nullable properties.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int CompID
        {
            get
            {
                return this._compID;
            }
            set
            {
                if ((this._compID != value))
                {
                    this.RaiseDataMemberChanging("CompID");
                    this.ValidateProperty("CompID", value);
                    this._compID = value;
                    this.RaiseDataMemberChanged("CompID");
                }
            }
        }
        
        /// <summary>
        /// Required together with a 250-character limit. Required rejects null, empty and
        /// whitespace-only strings by default, and a 251-character name exceeds the StringLength
        /// bound. A new instance starts with null here, so this member fails validation until a
        /// real name is assigned.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string CompName
        {
            get
            {
                return this._compName;
            }
            set
            {
                // String inequality compares contents with ordinal rules. Assigning an equal
                // string from another source raises nothing, while a change of letter case alone,
                // such as "Acme" to "ACME", counts as a change.
                if ((this._compName != value))
                {
                    this.RaiseDataMemberChanging("CompName");
                    this.ValidateProperty("CompName", value);
                    this._compName = value;
                    this.RaiseDataMemberChanged("CompName");
                }
            }
        }
        
        /// <summary>
        /// A nullable int. Assigning null clears it and raises notifications only if a value was
        /// present; assigning null again afterwards does nothing.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<int> ConsultingCenterId
        {
            get
            {
                return this._consultingCenterId;
            }
            set
            {
                if ((this._consultingCenterId != value))
                {
                    this.RaiseDataMemberChanging("ConsultingCenterId");
                    this.ValidateProperty("ConsultingCenterId", value);
                    this._consultingCenterId = value;
                    this.RaiseDataMemberChanged("ConsultingCenterId");
                }
            }
        }
        
        /// <summary>
        /// Limited to 255 characters but not Required, so null and empty strings pass validation,
        /// unlike CompName and ResourceName.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string ContactName
        {
            get
            {
                return this._contactName;
            }
            set
            {
                if ((this._contactName != value))
                {
                    this.RaiseDataMemberChanging("ContactName");
                    this.ValidateProperty("ContactName", value);
                    this._contactName = value;
                    this.RaiseDataMemberChanged("ContactName");
                }
            }
        }
        
        /// <summary>
        /// Stored independently of ContactName. Nothing in this class keeps an ID and its matching
        /// display name consistent, so a caller that changes one must update the other.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<int> ContactResourceId
        {
            get
            {
                return this._contactResourceId;
            }
            set
            {
                if ((this._contactResourceId != value))
                {
                    this.RaiseDataMemberChanging("ContactResourceId");
                    this.ValidateProperty("ContactResourceId", value);
                    this._contactResourceId = value;
                    this.RaiseDataMemberChanged("ContactResourceId");
                }
            }
        }
        
        /// <summary>
        /// Nullable int with no range attribute, so any int value, including 0 or a negative
        /// number, passes validation here.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<int> CountryId
        {
            get
            {
                return this._countryId;
            }
            set
            {
                if ((this._countryId != value))
                {
                    this.RaiseDataMemberChanging("CountryId");
                    this.ValidateProperty("CountryId", value);
                    this._countryId = value;
                    this.RaiseDataMemberChanged("CountryId");
                }
            }
        }
        
        /// <summary>
        /// StringLength(10) gives an upper bound only: an 11-character code fails validation, while
        /// an empty string passes because no minimum length is set.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(10)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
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
                    this.RaiseDataMemberChanging("CurrencyCode");
                    this.ValidateProperty("CurrencyCode", value);
                    this._currencyCode = value;
                    this.RaiseDataMemberChanged("CurrencyCode");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable, unlike most IDs in this class, so it cannot be cleared to null. Stored
        /// separately from CurrencyCode, and this class does nothing to keep the two in agreement.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int CurrencyId
        {
            get
            {
                return this._currencyId;
            }
            set
            {
                if ((this._currencyId != value))
                {
                    this.RaiseDataMemberChanging("CurrencyId");
                    this.ValidateProperty("CurrencyId", value);
                    this._currencyId = value;
                    this.RaiseDataMemberChanged("CurrencyId");
                }
            }
        }
        
        /// <summary>
        /// Same nullable-int setter. The equality guard treats 5 to 5 as no change and null to 5 as
        /// a change.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<int> CustGrpId
        {
            get
            {
                return this._custGrpId;
            }
            set
            {
                if ((this._custGrpId != value))
                {
                    this.RaiseDataMemberChanging("CustGrpId");
                    this.ValidateProperty("CustGrpId", value);
                    this._custGrpId = value;
                    this.RaiseDataMemberChanged("CustGrpId");
                }
            }
        }
        
        /// <summary>
        /// Nullable int with the standard setter sequence. Changing it does not affect CustGrpId or
        /// any other member.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<int> CustSegmentId
        {
            get
            {
                return this._custSegmentId;
            }
            set
            {
                if ((this._custSegmentId != value))
                {
                    this.RaiseDataMemberChanging("CustSegmentId");
                    this.ValidateProperty("CustSegmentId", value);
                    this._custSegmentId = value;
                    this.RaiseDataMemberChanged("CustSegmentId");
                }
            }
        }
        
        /// <summary>
        /// Nullable int. The property name string passed to each notification and validation call
        /// must match the property name exactly, or listeners and validation would target a
        /// different member.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<int> DepId
        {
            get
            {
                return this._depId;
            }
            set
            {
                if ((this._depId != value))
                {
                    this.RaiseDataMemberChanging("DepId");
                    this.ValidateProperty("DepId", value);
                    this._depId = value;
                    this.RaiseDataMemberChanged("DepId");
                }
            }
        }
        
        /// <summary>
        /// Dim1 through Dim10 are ten nullable ints with identical setters. They are declared in
        /// string order (Dim1, Dim10, Dim2 and so on). Each is addressed by its own name string, so
        /// the declaration order has no effect on behavior.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<int> Dim1
        {
            get
            {
                return this._dim1;
            }
            set
            {
                // Lifted inequality on int?: going from 3 to null, null to 3, or 3 to 4 each
                // passes the guard, while null to null or 3 to 3 does not.
                if ((this._dim1 != value))
                {
                    this.RaiseDataMemberChanging("Dim1");
                    this.ValidateProperty("Dim1", value);
                    this._dim1 = value;
                    this.RaiseDataMemberChanged("Dim1");
                }
            }
        }
        
        /// <summary>
        /// Placed between Dim1 and Dim2 by the string ordering, but it behaves exactly like the
        /// other nine members of the set.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<int> Dim10
        {
            get
            {
                return this._dim10;
            }
            set
            {
                if ((this._dim10 != value))
                {
                    this.RaiseDataMemberChanging("Dim10");
                    this.ValidateProperty("Dim10", value);
                    this._dim10 = value;
                    this.RaiseDataMemberChanged("Dim10");
                }
            }
        }
        
        /// <summary>
        /// Same pattern as Dim1; no attribute constrains its range, so validation has only the
        /// nullable type to enforce.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<int> Dim2
        {
            get
            {
                return this._dim2;
            }
            set
            {
                if ((this._dim2 != value))
                {
                    this.RaiseDataMemberChanging("Dim2");
                    this.ValidateProperty("Dim2", value);
                    this._dim2 = value;
                    this.RaiseDataMemberChanged("Dim2");
                }
            }
        }
        
        /// <summary>
        /// Identical nullable-int setter. Nothing in the class reads these members, so their
        /// meaning comes entirely from the data loaded into them.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<int> Dim3
        {
            get
            {
                return this._dim3;
            }
            set
            {
                if ((this._dim3 != value))
                {
                    this.RaiseDataMemberChanging("Dim3");
                    this.ValidateProperty("Dim3", value);
                    this._dim3 = value;
                    this.RaiseDataMemberChanged("Dim3");
                }
            }
        }
        
        /// <summary>
        /// Same guard and notification order as the other members of the set.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<int> Dim4
        {
            get
            {
                return this._dim4;
            }
            set
            {
                if ((this._dim4 != value))
                {
                    this.RaiseDataMemberChanging("Dim4");
                    this.ValidateProperty("Dim4", value);
                    this._dim4 = value;
                    this.RaiseDataMemberChanged("Dim4");
                }
            }
        }
        
        /// <summary>
        /// Nullable int with no validation attributes beyond the concurrency and round-trip markers
        /// shared by all data members here.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<int> Dim5
        {
            get
            {
                return this._dim5;
            }
            set
            {
                if ((this._dim5 != value))
                {
                    this.RaiseDataMemberChanging("Dim5");
                    this.ValidateProperty("Dim5", value);
                    this._dim5 = value;
                    this.RaiseDataMemberChanged("Dim5");
                }
            }
        }
        
        /// <summary>
        /// Same pattern. Setting it to its current value, null included, raises no events.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<int> Dim6
        {
            get
            {
                return this._dim6;
            }
            set
            {
                if ((this._dim6 != value))
                {
                    this.RaiseDataMemberChanging("Dim6");
                    this.ValidateProperty("Dim6", value);
                    this._dim6 = value;
                    this.RaiseDataMemberChanged("Dim6");
                }
            }
        }
        
        /// <summary>
        /// Same nullable-int setter sequence as the rest of the set.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<int> Dim7
        {
            get
            {
                return this._dim7;
            }
            set
            {
                if ((this._dim7 != value))
                {
                    this.RaiseDataMemberChanging("Dim7");
                    this.ValidateProperty("Dim7", value);
                    this._dim7 = value;
                    this.RaiseDataMemberChanged("Dim7");
                }
            }
        }
        
        /// <summary>
        /// Same pattern; the name string "Dim8" ties the notifications and validation to this
        /// member.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<int> Dim8
        {
            get
            {
                return this._dim8;
            }
            set
            {
                if ((this._dim8 != value))
                {
                    this.RaiseDataMemberChanging("Dim8");
                    this.ValidateProperty("Dim8", value);
                    this._dim8 = value;
                    this.RaiseDataMemberChanged("Dim8");
                }
            }
        }
        
        /// <summary>
        /// Last of the ten in declaration order, with the same behavior as the others.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<int> Dim9
        {
            get
            {
                return this._dim9;
            }
            set
            {
                if ((this._dim9 != value))
                {
                    this.RaiseDataMemberChanging("Dim9");
                    this.ValidateProperty("Dim9", value);
                    this._dim9 = value;
                    this.RaiseDataMemberChanged("Dim9");
                }
            }
        }
        
        /// <summary>
        /// Nullable int, stored independently of DepId, ProfitCenterId and RegionId. The class
        /// applies no hierarchy or consistency rule between them.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<int> DivisionId
        {
            get
            {
                return this._divisionId;
            }
            set
            {
                if ((this._divisionId != value))
                {
                    this.RaiseDataMemberChanging("DivisionId");
                    this.ValidateProperty("DivisionId", value);
                    this._divisionId = value;
                    this.RaiseDataMemberChanged("DivisionId");
                }
            }
        }
        
        /// <summary>
        /// Nullable decimal stored independently of Amount and the profit values. Nothing in this
        /// class derives one from another, so each must be set by the caller.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<decimal> GrossRevenue
        {
            get
            {
                return this._grossRevenue;
            }
            set
            {
                if ((this._grossRevenue != value))
                {
                    this.RaiseDataMemberChanging("GrossRevenue");
                    this.ValidateProperty("GrossRevenue", value);
                    this._grossRevenue = value;
                    this.RaiseDataMemberChanged("GrossRevenue");
                }
            }
        }
        
        /// <summary>
        /// Not derived from JobId: the class never computes one from the other. Setting JobId to
        /// null leaves this flag as it was, and keeping the two in line is left to whoever sets
        /// them.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public bool HasNoJobAttached
        {
            get
            {
                return this._hasNoJobAttached;
            }
            set
            {
                if ((this._hasNoJobAttached != value))
                {
                    this.RaiseDataMemberChanging("HasNoJobAttached");
                    this.ValidateProperty("HasNoJobAttached", value);
                    this._hasNoJobAttached = value;
                    this.RaiseDataMemberChanged("HasNoJobAttached");
                }
            }
        }
        
        /// <summary>
        /// A bool with no nullable state. The guard means toggling true, true raises events once,
        /// on the first change only.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public bool IsActive
        {
            get
            {
                return this._isActive;
            }
            set
            {
                if ((this._isActive != value))
                {
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                }
            }
        }
        
        /// <summary>
        /// Nullable int. Null is a distinct state from 0 for the equality guard, so switching
        /// between them raises the change notifications.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<int> JobId
        {
            get
            {
                return this._jobId;
            }
            set
            {
                if ((this._jobId != value))
                {
                    this.RaiseDataMemberChanging("JobId");
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaiseDataMemberChanged("JobId");
                }
            }
        }
        
        /// <summary>
        /// Same nullable-int setter. It is not tied to JobId, so it can hold a value while JobId is
        /// null.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<int> JobTypeId
        {
            get
            {
                return this._jobTypeId;
            }
            set
            {
                if ((this._jobTypeId != value))
                {
                    this.RaiseDataMemberChanging("JobTypeId");
                    this.ValidateProperty("JobTypeId", value);
                    this._jobTypeId = value;
                    this.RaiseDataMemberChanged("JobTypeId");
                }
            }
        }
        
        /// <summary>
        /// Nullable int with no range attribute. Values such as 0, 13 or negatives all pass
        /// validation; any limit has to come from elsewhere.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<int> MonthAllocation
        {
            get
            {
                return this._monthAllocation;
            }
            set
            {
                if ((this._monthAllocation != value))
                {
                    this.RaiseDataMemberChanging("MonthAllocation");
                    this.ValidateProperty("MonthAllocation", value);
                    this._monthAllocation = value;
                    this.RaiseDataMemberChanged("MonthAllocation");
                }
            }
        }
        
        /// <summary>
        /// The association named PipelineOverview_Pipeline joins PipelineId on this side to
        /// PipelineId on the Pipeline side, so the linked Pipeline shares this row's key. This
        /// property has no DataMember attribute, so it is not part of the serialized data contract.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("PipelineOverview_Pipeline", "PipelineId", "PipelineId")]
        public Pipeline Pipeline
        {
            get
            {
                // Lazy creation: the EntityRef is built on first read with FilterPipeline as its
                // matching predicate. After any call to this getter the field is non-null.
                if ((this._pipeline == null))
                {
                    this._pipeline = new global::System.ServiceModel.DomainServices.Client.EntityRef<Pipeline>(this, "Pipeline", this.FilterPipeline);
                }
                // Returns whatever the EntityRef resolves to, which can be null when no matching
                // Pipeline is available.
                return this._pipeline.Entity;
            }
            set
            {
                // Reading through the property rather than the field forces the lazy EntityRef
                // creation, so _pipeline is non-null for the assignments below.
                Pipeline previous = this.Pipeline;
                // Reference comparison. Assigning the current Pipeline again does nothing, which
                // also ends any back-and-forth when the other side sets this property to the same
                // object.
                if ((previous != value))
                {
                    // Validated before either end of the link is touched, so the validation step
                    // sees both sides unchanged.
                    this.ValidateProperty("Pipeline", value);
                    // The old partner is detached first, so a Pipeline is never left pointing at
                    // this row after another Pipeline has replaced it.
                    if ((previous != null))
                    {
                        // Cleared on this side before the old Pipeline is told. If that Pipeline
                        // calls back into this setter with null, the getter now returns null,
                        // previous equals value, and the call returns at once.
                        this._pipeline.Entity = null;
                        previous.PipelineOverview = null;
                    }
                    // Stored before the new partner is informed. A callback from
                    // value.PipelineOverview that assigns value back here finds previous equal to
                    // value and does nothing, so the two setters cannot recurse.
                    this._pipeline.Entity = value;
                    if ((value != null))
                    {
                        // Completes the reverse side of the one-to-one link. It is skipped when
                        // value is null, so clearing the link only touches the old partner.
                        value.PipelineOverview = this;
                    }
                    // Uses a plain property-changed notification rather than the member-changing
                    // pair, because the association is not a data member.
                    this.RaisePropertyChanged("Pipeline");
                }
            }
        }
        
        /// <summary>
        /// The key member. Editable(false, AllowInitialValue=true) allows an initial value to be
        /// set but not later edits, and Key makes this the value GetIdentity returns.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int PipelineId
        {
            get
            {
                return this._pipelineId;
            }
            set
            {
                // Same equality guard as the other setters, so assigning the current key again
                // raises nothing.
                if ((this._pipelineId != value))
                {
                    // Only validation and RaisePropertyChanged run for the key. The
                    // member-changing pair used by every other data member is not called here.
                    this.ValidateProperty("PipelineId", value);
                    this._pipelineId = value;
                    // Listeners still learn of key changes through ordinary property-changed
                    // notification.
                    this.RaisePropertyChanged("PipelineId");
                }
            }
        }
        
        /// <summary>
        /// Nullable int stored separately from PipelineStageName. Updating one does not touch the
        /// other.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<int> PipelineStage
        {
            get
            {
                return this._pipelineStage;
            }
            set
            {
                if ((this._pipelineStage != value))
                {
                    this.RaiseDataMemberChanging("PipelineStage");
                    this.ValidateProperty("PipelineStage", value);
                    this._pipelineStage = value;
                    this.RaiseDataMemberChanged("PipelineStage");
                }
            }
        }
        
        /// <summary>
        /// Allows up to 1000 characters, the largest bound in this class; a 1001-character name
        /// fails validation. Not Required, so null passes.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(1000)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string PipelineStageName
        {
            get
            {
                return this._pipelineStageName;
            }
            set
            {
                if ((this._pipelineStageName != value))
                {
                    this.RaiseDataMemberChanging("PipelineStageName");
                    this.ValidateProperty("PipelineStageName", value);
                    this._pipelineStageName = value;
                    this.RaiseDataMemberChanged("PipelineStageName");
                }
            }
        }
        
        /// <summary>
        /// Same nullable-int setter; no attribute limits its range.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<int> PlatformId
        {
            get
            {
                return this._platformId;
            }
            set
            {
                if ((this._platformId != value))
                {
                    this.RaiseDataMemberChanging("PlatformId");
                    this.ValidateProperty("PlatformId", value);
                    this._platformId = value;
                    this.RaiseDataMemberChanged("PlatformId");
                }
            }
        }
        
        /// <summary>
        /// Nullable int with the standard guard, announce, validate, store, announce order.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<int> PracticeAreaId
        {
            get
            {
                return this._practiceAreaId;
            }
            set
            {
                if ((this._practiceAreaId != value))
                {
                    this.RaiseDataMemberChanging("PracticeAreaId");
                    this.ValidateProperty("PracticeAreaId", value);
                    this._practiceAreaId = value;
                    this.RaiseDataMemberChanged("PracticeAreaId");
                }
            }
        }
        
        /// <summary>
        /// Nullable decimal with no range attribute, so values such as 150 or -1 pass validation.
        /// The class applies no bounds and does not combine this with any amount.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<decimal> Probability
        {
            get
            {
                return this._probability;
            }
            set
            {
                if ((this._probability != value))
                {
                    this.RaiseDataMemberChanging("Probability");
                    this.ValidateProperty("Probability", value);
                    this._probability = value;
                    this.RaiseDataMemberChanged("Probability");
                }
            }
        }
        
        /// <summary>
        /// Same nullable-int pattern. Null and 0 are different states for the equality guard.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<int> ProductId
        {
            get
            {
                return this._productId;
            }
            set
            {
                if ((this._productId != value))
                {
                    this.RaiseDataMemberChanging("ProductId");
                    this.ValidateProperty("ProductId", value);
                    this._productId = value;
                    this.RaiseDataMemberChanged("ProductId");
                }
            }
        }
        
        /// <summary>
        /// Nullable int stored independently of SalesManagerEmpId and ResponsibleResourceId, with
        /// no rule linking them.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<int> ProductionManagerEmpId
        {
            get
            {
                return this._productionManagerEmpId;
            }
            set
            {
                if ((this._productionManagerEmpId != value))
                {
                    this.RaiseDataMemberChanging("ProductionManagerEmpId");
                    this.ValidateProperty("ProductionManagerEmpId", value);
                    this._productionManagerEmpId = value;
                    this.RaiseDataMemberChanged("ProductionManagerEmpId");
                }
            }
        }
        
        /// <summary>
        /// Nullable decimal kept separately from ProfitAmountValue. The class does not compute a
        /// monthly value from the total or the reverse, so both arrive as set.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<decimal> ProfitAmountMonthValue
        {
            get
            {
                return this._profitAmountMonthValue;
            }
            set
            {
                if ((this._profitAmountMonthValue != value))
                {
                    this.RaiseDataMemberChanging("ProfitAmountMonthValue");
                    this.ValidateProperty("ProfitAmountMonthValue", value);
                    this._profitAmountMonthValue = value;
                    this.RaiseDataMemberChanged("ProfitAmountMonthValue");
                }
            }
        }
        
        /// <summary>
        /// Nullable decimal. As with Amount, changing only the scale, for example 5.0m to 5.00m, is
        /// not seen as a change.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<decimal> ProfitAmountValue
        {
            get
            {
                return this._profitAmountValue;
            }
            set
            {
                if ((this._profitAmountValue != value))
                {
                    this.RaiseDataMemberChanging("ProfitAmountValue");
                    this.ValidateProperty("ProfitAmountValue", value);
                    this._profitAmountValue = value;
                    this.RaiseDataMemberChanged("ProfitAmountValue");
                }
            }
        }
        
        /// <summary>
        /// Same nullable-int setter; changing it leaves DivisionId and DepId as they were.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<int> ProfitCenterId
        {
            get
            {
                return this._profitCenterId;
            }
            set
            {
                if ((this._profitCenterId != value))
                {
                    this.RaiseDataMemberChanging("ProfitCenterId");
                    this.ValidateProperty("ProfitCenterId", value);
                    this._profitCenterId = value;
                    this.RaiseDataMemberChanged("ProfitCenterId");
                }
            }
        }
        
        /// <summary>
        /// Nullable int with no range attribute beyond what the type allows.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<int> QualityLevelId
        {
            get
            {
                return this._qualityLevelId;
            }
            set
            {
                if ((this._qualityLevelId != value))
                {
                    this.RaiseDataMemberChanging("QualityLevelId");
                    this.ValidateProperty("QualityLevelId", value);
                    this._qualityLevelId = value;
                    this.RaiseDataMemberChanged("QualityLevelId");
                }
            }
        }
        
        /// <summary>
        /// Stored independently of RatingName; the class does not look one up from the other.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<int> RatingId
        {
            get
            {
                return this._ratingId;
            }
            set
            {
                if ((this._ratingId != value))
                {
                    this.RaiseDataMemberChanging("RatingId");
                    this.ValidateProperty("RatingId", value);
                    this._ratingId = value;
                    this.RaiseDataMemberChanged("RatingId");
                }
            }
        }
        
        /// <summary>
        /// Limited to 200 characters and not Required, so null, empty and any string up to 200
        /// characters pass.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string RatingName
        {
            get
            {
                return this._ratingName;
            }
            set
            {
                if ((this._ratingName != value))
                {
                    this.RaiseDataMemberChanging("RatingName");
                    this.ValidateProperty("RatingName", value);
                    this._ratingName = value;
                    this.RaiseDataMemberChanged("RatingName");
                }
            }
        }
        
        /// <summary>
        /// Same nullable-int pattern with the standard notification order.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<int> RegionId
        {
            get
            {
                return this._regionId;
            }
            set
            {
                if ((this._regionId != value))
                {
                    this.RaiseDataMemberChanging("RegionId");
                    this.ValidateProperty("RegionId", value);
                    this._regionId = value;
                    this.RaiseDataMemberChanged("RegionId");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable int that starts at 0. Stored separately from ResourceName, which is
        /// Required while this ID has no such attribute.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int ResourceId
        {
            get
            {
                return this._resourceId;
            }
            set
            {
                if ((this._resourceId != value))
                {
                    this.RaiseDataMemberChanging("ResourceId");
                    this.ValidateProperty("ResourceId", value);
                    this._resourceId = value;
                    this.RaiseDataMemberChanged("ResourceId");
                }
            }
        }
        
        /// <summary>
        /// The second Required string alongside CompName, limited to 255 characters. Null, empty or
        /// whitespace-only values fail validation, and a new instance starts with null here.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string ResourceName
        {
            get
            {
                return this._resourceName;
            }
            set
            {
                if ((this._resourceName != value))
                {
                    this.RaiseDataMemberChanging("ResourceName");
                    this.ValidateProperty("ResourceName", value);
                    this._resourceName = value;
                    this.RaiseDataMemberChanged("ResourceName");
                }
            }
        }
        
        /// <summary>
        /// Limited to 255 characters and optional. It is kept apart from ResponsibleResourceId with
        /// no consistency rule between the two.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string ResponsibleName
        {
            get
            {
                return this._responsibleName;
            }
            set
            {
                if ((this._responsibleName != value))
                {
                    this.RaiseDataMemberChanging("ResponsibleName");
                    this.ValidateProperty("ResponsibleName", value);
                    this._responsibleName = value;
                    this.RaiseDataMemberChanged("ResponsibleName");
                }
            }
        }
        
        /// <summary>
        /// Nullable int with the standard setter; clearing it to null does not clear
        /// ResponsibleName.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<int> ResponsibleResourceId
        {
            get
            {
                return this._responsibleResourceId;
            }
            set
            {
                if ((this._responsibleResourceId != value))
                {
                    this.RaiseDataMemberChanging("ResponsibleResourceId");
                    this.ValidateProperty("ResponsibleResourceId", value);
                    this._responsibleResourceId = value;
                    this.RaiseDataMemberChanged("ResponsibleResourceId");
                }
            }
        }
        
        /// <summary>
        /// Same nullable-int setter; no link to ProductionManagerEmpId is enforced.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<int> SalesManagerEmpId
        {
            get
            {
                return this._salesManagerEmpId;
            }
            set
            {
                if ((this._salesManagerEmpId != value))
                {
                    this.RaiseDataMemberChanging("SalesManagerEmpId");
                    this.ValidateProperty("SalesManagerEmpId", value);
                    this._salesManagerEmpId = value;
                    this.RaiseDataMemberChanged("SalesManagerEmpId");
                }
            }
        }
        
        /// <summary>
        /// DateTime inequality compares ticks only and ignores Kind. Changing a value from Utc to
        /// Local with the same ticks is therefore not seen as a change, and the old Kind stays
        /// stored.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.DateTime StartDate
        {
            get
            {
                return this._startDate;
            }
            set
            {
                if ((this._startDate != value))
                {
                    this.RaiseDataMemberChanging("StartDate");
                    this.ValidateProperty("StartDate", value);
                    this._startDate = value;
                    this.RaiseDataMemberChanged("StartDate");
                }
            }
        }
        
        /// <summary>
        /// No StringLength attribute, so any length passes validation here, unlike the other
        /// optional strings in this class.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string StatusComment
        {
            get
            {
                return this._statusComment;
            }
            set
            {
                if ((this._statusComment != value))
                {
                    this.RaiseDataMemberChanging("StatusComment");
                    this.ValidateProperty("StatusComment", value);
                    this._statusComment = value;
                    this.RaiseDataMemberChanged("StatusComment");
                }
            }
        }
        
        /// <summary>
        /// Nullable int stored separately from StatusName and StatusComment, with no rule keeping
        /// them aligned.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<int> StatusId
        {
            get
            {
                return this._statusId;
            }
            set
            {
                if ((this._statusId != value))
                {
                    this.RaiseDataMemberChanging("StatusId");
                    this.ValidateProperty("StatusId", value);
                    this._statusId = value;
                    this.RaiseDataMemberChanged("StatusId");
                }
            }
        }
        
        /// <summary>
        /// Limited to 200 characters and optional, like RatingName.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string StatusName
        {
            get
            {
                return this._statusName;
            }
            set
            {
                if ((this._statusName != value))
                {
                    this.RaiseDataMemberChanging("StatusName");
                    this.ValidateProperty("StatusName", value);
                    this._statusName = value;
                    this.RaiseDataMemberChanged("StatusName");
                }
            }
        }
        
        /// <summary>
        /// Same nullable-int pattern as the other IDs.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<int> TechnologyId
        {
            get
            {
                return this._technologyId;
            }
            set
            {
                if ((this._technologyId != value))
                {
                    this.RaiseDataMemberChanging("TechnologyId");
                    this.ValidateProperty("TechnologyId", value);
                    this._technologyId = value;
                    this.RaiseDataMemberChanged("TechnologyId");
                }
            }
        }
        
        /// <summary>
        /// Limited to 255 characters and not Required, so a row with a null or empty title passes
        /// validation.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string Title
        {
            get
            {
                return this._title;
            }
            set
            {
                if ((this._title != value))
                {
                    this.RaiseDataMemberChanging("Title");
                    this.ValidateProperty("Title", value);
                    this._title = value;
                    this.RaiseDataMemberChanged("Title");
                }
            }
        }
        
        /// <summary>
        /// Predicate the EntityRef uses to choose the matching Pipeline. It is a one-to-one match
        /// on equal keys.
        /// </summary>
        private bool FilterPipeline(Pipeline entity)
        {
            // Reads this.PipelineId at call time, so if the key changes later, the same EntityRef
            // matches against the new value. For example, key 42 matches only a Pipeline whose
            // PipelineId is 42.
            return entity.PipelineId == this.PipelineId;
        }
        
        /// <summary>
        /// Computes a value from the key properties of this object that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            // Reads the field directly, which gives the same value as the PipelineId property. The
            // int is boxed, and two instances with PipelineId 42 yield identities that compare
            // equal through Equals, so identity-based lookups treat them as the same entity.
            return _pipelineId;
        }
    }


}
