/*
 * Represents one posting record on the client as a RIA Services entity: amounts, VAT values,
 * dates, voucher data and many reference IDs, which travel to and from the domain service through
 * the data contract. Each scalar property is backed by a private field. Its setter ignores equal
 * values; otherwise it raises the data-member-changing notice, validates, writes the field and
 * raises the changed notice, so the base Entity can track the edit and keep originals for the
 * concurrency check. The key PostId is set through a shorter path. Three association properties
 * lazily resolve a related currency, customer and job through EntityRef holders, each matched on a
 * key field by a private filter method, and keep a back-reference on the related entity in step.
 */
namespace WorkBook.Server.Services.Development {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;

    /// <summary>
    /// The contract namespace decides how members are named on the wire, so it has to agree with
    /// the server-side contract or the values will not round-trip. The class is sealed and builds
    /// on the RIA Services Entity base, which supplies change tracking, validation and identity
    /// handling.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Development")]
    public sealed class SampleDataFinPosting : Entity {
        
        /// <summary>
        /// A non-nullable int, so a new instance starts at 0 and has no way to express "no
        /// account". The AccId setter compares against this field before anything is raised.
        /// </summary>
        private int _accId;
        
        /// <summary>
        /// A nullable field: null means no value was set and is kept apart from 0. Under C# lifted
        /// comparison, moving from null to 0 counts as a change.
        /// </summary>
        private Nullable<int> _actVatId;
        
        private Nullable<int> _aId;
        
        /// <summary>
        /// Decimal equality ignores scale, so once 10.5 is stored, assigning 10.50 compares equal
        /// and the stored scale stays as it was.
        /// </summary>
        private decimal _amount;
        
        /// <summary>
        /// Held apart from _amount. Nothing in this class converts one into the other or reads
        /// CurrencyID to do so.
        /// </summary>
        private decimal _amountCurr;
        
        private Nullable<int> _arpVatId;
        
        private int _compId;
        
        private Nullable<int> _concCode;
        
        private Nullable<int> _consultingCenterId;
        
        private Nullable<int> _countryId;
        
        private Nullable<int> _creditorId;
        
        /// <summary>
        /// This value is what FilterSampleDataCurrency compares against, so it decides which
        /// currency entity the SampleDataCurrency getter resolves.
        /// </summary>
        private int _currencyID;
        
        /// <summary>
        /// Backing field for CustGroupID. It is separate from _custGrpId below, and writing one
        /// property leaves the other unchanged.
        /// </summary>
        private Nullable<int> _custGroupID;
        
        /// <summary>
        /// Backing field for CustGrpId. It is independent of _custGroupID and has its own change
        /// notices under its own property name.
        /// </summary>
        private Nullable<int> _custGrpId;
        
        /// <summary>
        /// Nullable key that FilterSampleDataCust compares, so a null here affects which customer,
        /// if any, is resolved.
        /// </summary>
        private Nullable<int> _custId;
        
        private Nullable<int> _custSegmentId;
        
        private Nullable<int> _dbBuildNo;
        
        private Nullable<int> _dbPatchNo;
        
        private Nullable<int> _debtorId;
        
        private Nullable<int> _depId;
        
        /// <summary>
        /// There are ten Dim fields, _dim1 to _dim10, ordered by name so that _dim10 sorts before
        /// _dim2. Each one stands alone.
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
        
        /// <summary>
        /// There are nine DimId fields, _dimId1 to _dimId9. This class draws no link between a
        /// DimId and the Dim with the same number.
        /// </summary>
        private Nullable<int> _dimId1;
        
        private Nullable<int> _dimId2;
        
        private Nullable<int> _dimId3;
        
        private Nullable<int> _dimId4;
        
        private Nullable<int> _dimId5;
        
        private Nullable<int> _dimId6;
        
        private Nullable<int> _dimId7;
        
        private Nullable<int> _dimId8;
        
        private Nullable<int> _dimId9;
        
        private Nullable<int> _divisionId;
        
        private Nullable<int> _empDepId;
        
        private Nullable<int> _empId;
        
        private int _finPeriodId;
        
        private Nullable<int> _goodsOrServices;
        
        /// <summary>
        /// Like the other two bool fields, this starts false on a new instance. Only an actual flip
        /// of the value gets past the setter's equality check.
        /// </summary>
        private bool _isIc;
        
        private bool _isJobClosed;
        
        private bool _isVatPosting;
        
        private Nullable<int> _jobCustRespEmpId;
        
        /// <summary>
        /// Nullable job key. FilterSampleDataJob compares it with JobID on a SampleDataJob; note
        /// the different capitalisation on the two sides.
        /// </summary>
        private Nullable<int> _jobId;
        
        private Nullable<int> _jobRespEmpId;
        
        private Nullable<int> _jobTypeId;
        
        private Nullable<int> _journEntryId;
        
        private int _journNo;
        
        private Nullable<int> _offsetAccId;
        
        private Nullable<int> _platformId;
        
        /// <summary>
        /// Starts at DateTime.MinValue on a new instance, because a non-nullable DateTime cannot be
        /// null.
        /// </summary>
        private System.DateTime _postDate;
        
        private Nullable<int> _postFinId;
        
        /// <summary>
        /// The entity key. The PostId property exposes it and GetIdentity returns it, so the two
        /// must always read this same field.
        /// </summary>
        private int _postId;
        
        private Nullable<int> _postMethodTime;
        
        private Nullable<int> _postSpecId;
        
        private Nullable<int> _practiceAreaId;
        
        private Nullable<int> _productId;
        
        private Nullable<int> _productionManagerEmpId;
        
        private Nullable<int> _profitCenterId;
        
        private Nullable<int> _projectId;
        
        private Nullable<int> _qualityLevelId;
        
        private int _refId;
        
        private Nullable<int> _refSubType;
        
        /// <summary>
        /// The StringLength(255) on RefSubTypeDescr limits this field when the value arrives
        /// through the setter.
        /// </summary>
        private string _refSubTypeDescr;
        
        private int _refType;
        
        private string _refTypeDescr;
        
        private System.DateTime _regDate;
        
        private Nullable<int> _regionId;
        
        private Nullable<int> _respEmpId;
        
        private Nullable<int> _salesManagerEmpId;
        
        /// <summary>
        /// Each of the three EntityRef holders is null until its association getter first runs and
        /// creates it with the matching filter.
        /// </summary>
        private EntityRef<SampleDataCurrency> _sampleDataCurrency;
        
        private EntityRef<SampleDataCust> _sampleDataCust;
        
        private EntityRef<SampleDataJob> _sampleDataJob;
        
        private Nullable<int> _sortID;
        
        private int _statusId;
        
        private Nullable<int> _teamId;
        
        private Nullable<int> _technologyId;
        
        /// <summary>
        /// TmpCd limits this field to 50 characters when set through the property.
        /// </summary>
        private string _tmpCd;
        
        private Nullable<int> _tmpId;
        
        private string _txt;
        
        /// <summary>
        /// Nullable DateTime: null means no update date, which differs from DateTime.MinValue.
        /// </summary>
        private Nullable<System.DateTime> _updateDate;
        
        private Nullable<int> _updateResId;
        
        private Nullable<int> _updateType;
        
        /// <summary>
        /// Nullable decimal: null and 0 are different values here, while 0 and 0.00 compare equal.
        /// </summary>
        private Nullable<decimal> _vatPct;
        
        private Nullable<decimal> _vatRefAmt;
        
        private Nullable<int> _vatRefId;
        
        private Nullable<int> _vatRefPostId;
        
        private Nullable<int> _vatRefPostId2;
        
        private System.DateTime _vouchDate;
        
        /// <summary>
        /// VouchNo is the only property marked Required, and on a new instance this field starts as
        /// null.
        /// </summary>
        private string _vouchNo;
        
        /// <summary>
        /// No field is initialised here, so every field holds its language default: 0, false,
        /// DateTime.MinValue, null for nullables and strings, and null for the EntityRef holders.
        /// Because VouchNo starts null, its Required rule will fail until it is given a value.
        /// </summary>
        public SampleDataFinPosting() {
        }
        
        /// <summary>
        /// ConcurrencyCheck marks this value for the optimistic concurrency comparison on update,
        /// and RoundtripOriginal sends its original value back with a changed entity. The other
        /// data members carry the same three attributes in varying order, which does not change
        /// their meaning.
        /// </summary>
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public int AccId {
            // The getter just returns the field, with no loading or computation.
            get {
                return this._accId;
            }
            set {
                // Setting an equal value, for example 7 when AccId is already 7, raises nothing
                // and leaves the entity unmarked as changed.
                if ((this._accId != value)) {
                    // The changing notice comes before the write, so the base class can still see
                    // the old value while it prepares to track the edit.
                    this.RaiseDataMemberChanging("AccId");
                    // Validation receives the incoming value while the field still holds the old
                    // one, so the attribute rules are checked against what is about to be stored.
                    this.ValidateProperty("AccId", value);
                    this._accId = value;
                    // The changed notice follows the write, so any listener that reads AccId from
                    // its handler gets the new value.
                    this.RaiseDataMemberChanged("AccId");
                }
            }
        }
        
        /// <summary>
        /// Nullable inequality is lifted: null to 5 and 5 to null both count as changes and go
        /// through the full sequence, while null to null does not.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public Nullable<int> ActVatId {
            get {
                return this._actVatId;
            }
            set {
                if ((this._actVatId != value)) {
                    this.RaiseDataMemberChanging("ActVatId");
                    this.ValidateProperty("ActVatId", value);
                    this._actVatId = value;
                    this.RaiseDataMemberChanged("ActVatId");
                }
            }
        }
        
        /// <summary>
        /// Follows the same nullable pipeline as ActVatId, under its own property name in every
        /// notice and in validation.
        /// </summary>
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public Nullable<int> AId {
            get {
                return this._aId;
            }
            set {
                if ((this._aId != value)) {
                    this.RaiseDataMemberChanging("AId");
                    this.ValidateProperty("AId", value);
                    this._aId = value;
                    this.RaiseDataMemberChanged("AId");
                }
            }
        }
        
        /// <summary>
        /// One of only three decimal properties besides the two nullable VAT decimals. The equality
        /// guard uses decimal comparison, so a value that differs only in trailing zeros is dropped
        /// without notices.
        /// </summary>
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public decimal Amount {
            get {
                return this._amount;
            }
            set {
                // For example, with 100.0 stored, assigning 100 leaves the field, its scale and
                // the change state untouched.
                if ((this._amount != value)) {
                    this.RaiseDataMemberChanging("Amount");
                    this.ValidateProperty("Amount", value);
                    this._amount = value;
                    this.RaiseDataMemberChanged("Amount");
                }
            }
        }
        
        /// <summary>
        /// A second decimal amount, tracked on its own. Changing CurrencyID neither updates nor
        /// checks it.
        /// </summary>
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public decimal AmountCurr {
            get {
                return this._amountCurr;
            }
            set {
                if ((this._amountCurr != value)) {
                    this.RaiseDataMemberChanging("AmountCurr");
                    this.ValidateProperty("AmountCurr", value);
                    this._amountCurr = value;
                    this.RaiseDataMemberChanged("AmountCurr");
                }
            }
        }
        
        /// <summary>
        /// Nullable VAT reference. It is independent of ActVatId and is tracked separately under
        /// its own name.
        /// </summary>
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public Nullable<int> ArpVatId {
            get {
                return this._arpVatId;
            }
            set {
                if ((this._arpVatId != value)) {
                    this.RaiseDataMemberChanging("ArpVatId");
                    this.ValidateProperty("ArpVatId", value);
                    this._arpVatId = value;
                    this.RaiseDataMemberChanged("ArpVatId");
                }
            }
        }
        
        /// <summary>
        /// A non-nullable int, like AccId. The value 0 is an ordinary value here, so setting 0 on a
        /// new instance is a no-op.
        /// </summary>
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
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
        /// Nullable; moving from null to any number, 0 included, raises the full changing and
        /// changed sequence.
        /// </summary>
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public Nullable<int> ConcCode {
            get {
                return this._concCode;
            }
            set {
                if ((this._concCode != value)) {
                    this.RaiseDataMemberChanging("ConcCode");
                    this.ValidateProperty("ConcCode", value);
                    this._concCode = value;
                    this.RaiseDataMemberChanged("ConcCode");
                }
            }
        }
        
        /// <summary>
        /// Nullable ID tracked like the other reference IDs: validated and concurrency-checked with
        /// no further logic.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public Nullable<int> ConsultingCenterId {
            get {
                return this._consultingCenterId;
            }
            set {
                if ((this._consultingCenterId != value)) {
                    this.RaiseDataMemberChanging("ConsultingCenterId");
                    this.ValidateProperty("ConsultingCenterId", value);
                    this._consultingCenterId = value;
                    this.RaiseDataMemberChanged("ConsultingCenterId");
                }
            }
        }
        
        /// <summary>
        /// Nullable country reference. Nothing else in this class reads it.
        /// </summary>
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public Nullable<int> CountryId {
            get {
                return this._countryId;
            }
            set {
                if ((this._countryId != value)) {
                    this.RaiseDataMemberChanging("CountryId");
                    this.ValidateProperty("CountryId", value);
                    this._countryId = value;
                    this.RaiseDataMemberChanged("CountryId");
                }
            }
        }
        
        /// <summary>
        /// Nullable; this class does not relate it to DebtorId.
        /// </summary>
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public Nullable<int> CreditorId {
            get {
                return this._creditorId;
            }
            set {
                if ((this._creditorId != value)) {
                    this.RaiseDataMemberChanging("CreditorId");
                    this.ValidateProperty("CreditorId", value);
                    this._creditorId = value;
                    this.RaiseDataMemberChanged("CreditorId");
                }
            }
        }
        
        /// <summary>
        /// Changing this value through its setter changes only the field. Which currency the
        /// SampleDataCurrency getter resolves follows from the filter comparing against this value.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public int CurrencyID {
            get {
                return this._currencyID;
            }
            set {
                if ((this._currencyID != value)) {
                    this.RaiseDataMemberChanging("CurrencyID");
                    this.ValidateProperty("CurrencyID", value);
                    this._currencyID = value;
                    this.RaiseDataMemberChanged("CurrencyID");
                }
            }
        }
        
        /// <summary>
        /// CustGroupID and CustGrpId are two separate members. A change to one raises notices only
        /// under its own name.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public Nullable<int> CustGroupID {
            get {
                return this._custGroupID;
            }
            set {
                if ((this._custGroupID != value)) {
                    this.RaiseDataMemberChanging("CustGroupID");
                    this.ValidateProperty("CustGroupID", value);
                    this._custGroupID = value;
                    this.RaiseDataMemberChanged("CustGroupID");
                }
            }
        }
        
        /// <summary>
        /// Independent of CustGroupID, so code reading customer group data has to pick one of the
        /// two names on purpose.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public Nullable<int> CustGrpId {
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
        /// The customer association filter reads this value. When it is null, a customer with a
        /// non-nullable key never matches under lifted equality.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public Nullable<int> CustId {
            get {
                return this._custId;
            }
            set {
                if ((this._custId != value)) {
                    this.RaiseDataMemberChanging("CustId");
                    this.ValidateProperty("CustId", value);
                    this._custId = value;
                    this.RaiseDataMemberChanged("CustId");
                }
            }
        }
        
        /// <summary>
        /// Nullable; tracked and validated like the other customer-related IDs, with no link to
        /// CustId in this class.
        /// </summary>
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public Nullable<int> CustSegmentId {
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
        /// Nullable int stored with the posting and concurrency-checked like every other data
        /// member.
        /// </summary>
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public Nullable<int> DbBuildNo {
            get {
                return this._dbBuildNo;
            }
            set {
                if ((this._dbBuildNo != value)) {
                    this.RaiseDataMemberChanging("DbBuildNo");
                    this.ValidateProperty("DbBuildNo", value);
                    this._dbBuildNo = value;
                    this.RaiseDataMemberChanged("DbBuildNo");
                }
            }
        }
        
        /// <summary>
        /// Kept separately from DbBuildNo, with no ordering or range rule between the two here.
        /// </summary>
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public Nullable<int> DbPatchNo {
            get {
                return this._dbPatchNo;
            }
            set {
                if ((this._dbPatchNo != value)) {
                    this.RaiseDataMemberChanging("DbPatchNo");
                    this.ValidateProperty("DbPatchNo", value);
                    this._dbPatchNo = value;
                    this.RaiseDataMemberChanged("DbPatchNo");
                }
            }
        }
        
        /// <summary>
        /// Nullable; CreditorId and DebtorId may both be set or both be null, since this class
        /// enforces neither.
        /// </summary>
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public Nullable<int> DebtorId {
            get {
                return this._debtorId;
            }
            set {
                if ((this._debtorId != value)) {
                    this.RaiseDataMemberChanging("DebtorId");
                    this.ValidateProperty("DebtorId", value);
                    this._debtorId = value;
                    this.RaiseDataMemberChanged("DebtorId");
                }
            }
        }
        
        /// <summary>
        /// Nullable department reference, independent of EmpDepId.
        /// </summary>
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public Nullable<int> DepId {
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
        /// The first of the numbered Dim properties. Each has its own field and notices, and no
        /// range is enforced on any of them.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public Nullable<int> Dim1 {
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
        /// Dim10 has no DimId10 counterpart, since the DimId series stops at 9.
        /// </summary>
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public Nullable<int> Dim10 {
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
        
        /// <summary>
        /// Same nullable pipeline as Dim1: equal values are dropped, and other values are
        /// validated, written and announced.
        /// </summary>
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public Nullable<int> Dim2 {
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
        
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public Nullable<int> Dim3 {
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
        /// Nullable, no range check; any int or null passes the setter.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public Nullable<int> Dim4 {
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
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public Nullable<int> Dim5 {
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
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public Nullable<int> Dim6 {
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
        /// Nullable; a change here alone marks the entity as modified through the data-member
        /// notices.
        /// </summary>
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public Nullable<int> Dim7 {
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
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public Nullable<int> Dim8 {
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
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public Nullable<int> Dim9 {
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
        /// The first of nine DimId properties, each stored independently of the Dim property with
        /// the same number.
        /// </summary>
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public Nullable<int> DimId1 {
            get {
                return this._dimId1;
            }
            set {
                if ((this._dimId1 != value)) {
                    this.RaiseDataMemberChanging("DimId1");
                    this.ValidateProperty("DimId1", value);
                    this._dimId1 = value;
                    this.RaiseDataMemberChanged("DimId1");
                }
            }
        }
        
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public Nullable<int> DimId2 {
            get {
                return this._dimId2;
            }
            set {
                if ((this._dimId2 != value)) {
                    this.RaiseDataMemberChanging("DimId2");
                    this.ValidateProperty("DimId2", value);
                    this._dimId2 = value;
                    this.RaiseDataMemberChanged("DimId2");
                }
            }
        }
        
        /// <summary>
        /// Nullable; null to null is skipped by the lifted inequality check.
        /// </summary>
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public Nullable<int> DimId3 {
            get {
                return this._dimId3;
            }
            set {
                if ((this._dimId3 != value)) {
                    this.RaiseDataMemberChanging("DimId3");
                    this.ValidateProperty("DimId3", value);
                    this._dimId3 = value;
                    this.RaiseDataMemberChanged("DimId3");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public Nullable<int> DimId4 {
            get {
                return this._dimId4;
            }
            set {
                if ((this._dimId4 != value)) {
                    this.RaiseDataMemberChanging("DimId4");
                    this.ValidateProperty("DimId4", value);
                    this._dimId4 = value;
                    this.RaiseDataMemberChanged("DimId4");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public Nullable<int> DimId5 {
            get {
                return this._dimId5;
            }
            set {
                if ((this._dimId5 != value)) {
                    this.RaiseDataMemberChanging("DimId5");
                    this.ValidateProperty("DimId5", value);
                    this._dimId5 = value;
                    this.RaiseDataMemberChanged("DimId5");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public Nullable<int> DimId6 {
            get {
                return this._dimId6;
            }
            set {
                if ((this._dimId6 != value)) {
                    this.RaiseDataMemberChanging("DimId6");
                    this.ValidateProperty("DimId6", value);
                    this._dimId6 = value;
                    this.RaiseDataMemberChanged("DimId6");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public Nullable<int> DimId7 {
            get {
                return this._dimId7;
            }
            set {
                if ((this._dimId7 != value)) {
                    this.RaiseDataMemberChanging("DimId7");
                    this.ValidateProperty("DimId7", value);
                    this._dimId7 = value;
                    this.RaiseDataMemberChanged("DimId7");
                }
            }
        }
        
        /// <summary>
        /// Nullable; tracked with its original value for the concurrency check, like the other
        /// DimId properties.
        /// </summary>
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public Nullable<int> DimId8 {
            get {
                return this._dimId8;
            }
            set {
                if ((this._dimId8 != value)) {
                    this.RaiseDataMemberChanging("DimId8");
                    this.ValidateProperty("DimId8", value);
                    this._dimId8 = value;
                    this.RaiseDataMemberChanged("DimId8");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public Nullable<int> DimId9 {
            get {
                return this._dimId9;
            }
            set {
                if ((this._dimId9 != value)) {
                    this.RaiseDataMemberChanging("DimId9");
                    this.ValidateProperty("DimId9", value);
                    this._dimId9 = value;
                    this.RaiseDataMemberChanged("DimId9");
                }
            }
        }
        
        /// <summary>
        /// Nullable division reference; nothing here derives it from other fields.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public Nullable<int> DivisionId {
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
        /// Nullable and separate from DepId; the two may disagree without any complaint from this
        /// class.
        /// </summary>
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public Nullable<int> EmpDepId {
            get {
                return this._empDepId;
            }
            set {
                if ((this._empDepId != value)) {
                    this.RaiseDataMemberChanging("EmpDepId");
                    this.ValidateProperty("EmpDepId", value);
                    this._empDepId = value;
                    this.RaiseDataMemberChanged("EmpDepId");
                }
            }
        }
        
        /// <summary>
        /// Nullable employee reference; this class does not relate it to the other employee IDs
        /// such as RespEmpId.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public Nullable<int> EmpId {
            get {
                return this._empId;
            }
            set {
                if ((this._empId != value)) {
                    this.RaiseDataMemberChanging("EmpId");
                    this.ValidateProperty("EmpId", value);
                    this._empId = value;
                    this.RaiseDataMemberChanged("EmpId");
                }
            }
        }
        
        /// <summary>
        /// A non-nullable int, so every posting carries a period value, 0 until one is set.
        /// </summary>
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public int FinPeriodId {
            get {
                return this._finPeriodId;
            }
            set {
                if ((this._finPeriodId != value)) {
                    this.RaiseDataMemberChanging("FinPeriodId");
                    this.ValidateProperty("FinPeriodId", value);
                    this._finPeriodId = value;
                    this.RaiseDataMemberChanged("FinPeriodId");
                }
            }
        }
        
        /// <summary>
        /// Nullable int; any value is accepted, since no set of allowed values is enforced here.
        /// </summary>
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public Nullable<int> GoodsOrServices {
            get {
                return this._goodsOrServices;
            }
            set {
                if ((this._goodsOrServices != value)) {
                    this.RaiseDataMemberChanging("GoodsOrServices");
                    this.ValidateProperty("GoodsOrServices", value);
                    this._goodsOrServices = value;
                    this.RaiseDataMemberChanged("GoodsOrServices");
                }
            }
        }
        
        /// <summary>
        /// A bool data member; assigning false to a new instance, where the value is already false,
        /// raises nothing.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public bool IsIc {
            get {
                return this._isIc;
            }
            set {
                if ((this._isIc != value)) {
                    this.RaiseDataMemberChanging("IsIc");
                    this.ValidateProperty("IsIc", value);
                    this._isIc = value;
                    this.RaiseDataMemberChanged("IsIc");
                }
            }
        }
        
        /// <summary>
        /// A bool stored with the posting; this class never sets it from JobId or SampleDataJob.
        /// </summary>
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public bool IsJobClosed {
            get {
                return this._isJobClosed;
            }
            set {
                if ((this._isJobClosed != value)) {
                    this.RaiseDataMemberChanging("IsJobClosed");
                    this.ValidateProperty("IsJobClosed", value);
                    this._isJobClosed = value;
                    this.RaiseDataMemberChanged("IsJobClosed");
                }
            }
        }
        
        /// <summary>
        /// A bool; this class does not set it from the VAT fields.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public bool IsVatPosting {
            get {
                return this._isVatPosting;
            }
            set {
                if ((this._isVatPosting != value)) {
                    this.RaiseDataMemberChanging("IsVatPosting");
                    this.ValidateProperty("IsVatPosting", value);
                    this._isVatPosting = value;
                    this.RaiseDataMemberChanged("IsVatPosting");
                }
            }
        }
        
        /// <summary>
        /// Nullable employee reference tied to the job; it is not filled from SampleDataJob.
        /// </summary>
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public Nullable<int> JobCustRespEmpId {
            get {
                return this._jobCustRespEmpId;
            }
            set {
                if ((this._jobCustRespEmpId != value)) {
                    this.RaiseDataMemberChanging("JobCustRespEmpId");
                    this.ValidateProperty("JobCustRespEmpId", value);
                    this._jobCustRespEmpId = value;
                    this.RaiseDataMemberChanged("JobCustRespEmpId");
                }
            }
        }
        
        /// <summary>
        /// The job key the SampleDataJob association filters on. Changing it alters the filter's
        /// result, while the setter touches only this field.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public Nullable<int> JobId {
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
        
        /// <summary>
        /// Nullable; independent of RespEmpId and JobCustRespEmpId.
        /// </summary>
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public Nullable<int> JobRespEmpId {
            get {
                return this._jobRespEmpId;
            }
            set {
                if ((this._jobRespEmpId != value)) {
                    this.RaiseDataMemberChanging("JobRespEmpId");
                    this.ValidateProperty("JobRespEmpId", value);
                    this._jobRespEmpId = value;
                    this.RaiseDataMemberChanged("JobRespEmpId");
                }
            }
        }
        
        /// <summary>
        /// Nullable job type reference, stored as given.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public Nullable<int> JobTypeId {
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
        /// Nullable, unlike JournNo, which is a non-nullable int.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public Nullable<int> JournEntryId {
            get {
                return this._journEntryId;
            }
            set {
                if ((this._journEntryId != value)) {
                    this.RaiseDataMemberChanging("JournEntryId");
                    this.ValidateProperty("JournEntryId", value);
                    this._journEntryId = value;
                    this.RaiseDataMemberChanged("JournEntryId");
                }
            }
        }
        
        /// <summary>
        /// A non-nullable int, defaulting to 0 on a new instance.
        /// </summary>
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public int JournNo {
            get {
                return this._journNo;
            }
            set {
                if ((this._journNo != value)) {
                    this.RaiseDataMemberChanging("JournNo");
                    this.ValidateProperty("JournNo", value);
                    this._journNo = value;
                    this.RaiseDataMemberChanged("JournNo");
                }
            }
        }
        
        /// <summary>
        /// Nullable; nothing in this class checks it against AccId.
        /// </summary>
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public Nullable<int> OffsetAccId {
            get {
                return this._offsetAccId;
            }
            set {
                if ((this._offsetAccId != value)) {
                    this.RaiseDataMemberChanging("OffsetAccId");
                    this.ValidateProperty("OffsetAccId", value);
                    this._offsetAccId = value;
                    this.RaiseDataMemberChanged("OffsetAccId");
                }
            }
        }
        
        /// <summary>
        /// Nullable reference tracked like the other classification IDs.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public Nullable<int> PlatformId {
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
        /// DateTime inequality compares ticks only, so assigning the same instant with a different
        /// Kind is treated as equal and dropped.
        /// </summary>
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public System.DateTime PostDate {
            get {
                return this._postDate;
            }
            set {
                if ((this._postDate != value)) {
                    this.RaiseDataMemberChanging("PostDate");
                    this.ValidateProperty("PostDate", value);
                    this._postDate = value;
                    this.RaiseDataMemberChanged("PostDate");
                }
            }
        }
        
        /// <summary>
        /// Nullable; this class draws no link to PostId.
        /// </summary>
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public Nullable<int> PostFinId {
            get {
                return this._postFinId;
            }
            set {
                if ((this._postFinId != value)) {
                    this.RaiseDataMemberChanging("PostFinId");
                    this.ValidateProperty("PostFinId", value);
                    this._postFinId = value;
                    this.RaiseDataMemberChanged("PostFinId");
                }
            }
        }
        
        /// <summary>
        /// The primary key. The database assigns it on insert, and Editable(false,
        /// AllowInitialValue=true) allows a value only while the entity is new. It carries the
        /// concurrency and round-trip attributes too.
        /// </summary>
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
        [EditableAttribute(false, AllowInitialValue=true)]
        [ConcurrencyCheckAttribute()]
        [KeyAttribute()]
        [RoundtripOriginalAttribute()]
        [DataMemberAttribute()]
        public int PostId {
            get {
                return this._postId;
            }
            // Still skips equal values, as the other setters do.
            set {
                if ((this._postId != value)) {
                    // The key path has no data-member changing notice; it only validates, writes
                    // and raises a plain property change, which is all the base class gets for key
                    // edits.
                    this.ValidateProperty("PostId", value);
                    this._postId = value;
                    this.RaisePropertyChanged("PostId");
                }
            }
        }
        
        /// <summary>
        /// Nullable int data member with no further rules here.
        /// </summary>
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public Nullable<int> PostMethodTime {
            get {
                return this._postMethodTime;
            }
            set {
                if ((this._postMethodTime != value)) {
                    this.RaiseDataMemberChanging("PostMethodTime");
                    this.ValidateProperty("PostMethodTime", value);
                    this._postMethodTime = value;
                    this.RaiseDataMemberChanged("PostMethodTime");
                }
            }
        }
        
        /// <summary>
        /// Nullable; stored and tracked as given.
        /// </summary>
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public Nullable<int> PostSpecId {
            get {
                return this._postSpecId;
            }
            set {
                if ((this._postSpecId != value)) {
                    this.RaiseDataMemberChanging("PostSpecId");
                    this.ValidateProperty("PostSpecId", value);
                    this._postSpecId = value;
                    this.RaiseDataMemberChanged("PostSpecId");
                }
            }
        }
        
        /// <summary>
        /// Nullable classification reference; tracked like ProductId and TechnologyId.
        /// </summary>
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public Nullable<int> PracticeAreaId {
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
        /// Nullable; no lookup or check against other fields.
        /// </summary>
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public Nullable<int> ProductId {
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
        /// Nullable employee reference; independent of SalesManagerEmpId.
        /// </summary>
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public Nullable<int> ProductionManagerEmpId {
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
        /// Nullable; stored as given and concurrency-checked.
        /// </summary>
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public Nullable<int> ProfitCenterId {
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
        /// Nullable; this class does not relate it to JobId.
        /// </summary>
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public Nullable<int> ProjectId {
            get {
                return this._projectId;
            }
            set {
                if ((this._projectId != value)) {
                    this.RaiseDataMemberChanging("ProjectId");
                    this.ValidateProperty("ProjectId", value);
                    this._projectId = value;
                    this.RaiseDataMemberChanged("ProjectId");
                }
            }
        }
        
        /// <summary>
        /// Nullable, with no range rule.
        /// </summary>
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public Nullable<int> QualityLevelId {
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
        /// A non-nullable int, paired here only by name with RefType; no check ties the two
        /// together.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public int RefId {
            get {
                return this._refId;
            }
            set {
                if ((this._refId != value)) {
                    this.RaiseDataMemberChanging("RefId");
                    this.ValidateProperty("RefId", value);
                    this._refId = value;
                    this.RaiseDataMemberChanged("RefId");
                }
            }
        }
        
        /// <summary>
        /// Nullable, while RefType is not, so a posting can carry a type without a subtype.
        /// </summary>
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public Nullable<int> RefSubType {
            get {
                return this._refSubType;
            }
            set {
                if ((this._refSubType != value)) {
                    this.RaiseDataMemberChanging("RefSubType");
                    this.ValidateProperty("RefSubType", value);
                    this._refSubType = value;
                    this.RaiseDataMemberChanged("RefSubType");
                }
            }
        }
        
        /// <summary>
        /// A 256-character value fails the StringLength(255) rule in ValidateProperty. String
        /// inequality is ordinal, so null and "" differ and each counts as a change.
        /// </summary>
        [DataMemberAttribute()]
        [StringLengthAttribute(255)]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public string RefSubTypeDescr {
            get {
                return this._refSubTypeDescr;
            }
            set {
                if ((this._refSubTypeDescr != value)) {
                    this.RaiseDataMemberChanging("RefSubTypeDescr");
                    this.ValidateProperty("RefSubTypeDescr", value);
                    this._refSubTypeDescr = value;
                    this.RaiseDataMemberChanged("RefSubTypeDescr");
                }
            }
        }
        
        /// <summary>
        /// A non-nullable int, 0 by default; RefTypeDescr is not filled from it.
        /// </summary>
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public int RefType {
            get {
                return this._refType;
            }
            set {
                if ((this._refType != value)) {
                    this.RaiseDataMemberChanging("RefType");
                    this.ValidateProperty("RefType", value);
                    this._refType = value;
                    this.RaiseDataMemberChanged("RefType");
                }
            }
        }
        
        /// <summary>
        /// Has the same 255-character limit as RefSubTypeDescr; whitespace-only or empty text
        /// passes, because no Required rule applies.
        /// </summary>
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [StringLengthAttribute(255)]
        [RoundtripOriginalAttribute()]
        public string RefTypeDescr {
            get {
                return this._refTypeDescr;
            }
            set {
                if ((this._refTypeDescr != value)) {
                    this.RaiseDataMemberChanging("RefTypeDescr");
                    this.ValidateProperty("RefTypeDescr", value);
                    this._refTypeDescr = value;
                    this.RaiseDataMemberChanged("RefTypeDescr");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable, so it starts at DateTime.MinValue; as with PostDate, only tick differences
        /// count as changes.
        /// </summary>
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public System.DateTime RegDate {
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
        /// Nullable region reference, stored as given.
        /// </summary>
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public Nullable<int> RegionId {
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
        /// Nullable employee reference with no checks.
        /// </summary>
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public Nullable<int> RespEmpId {
            get {
                return this._respEmpId;
            }
            set {
                if ((this._respEmpId != value)) {
                    this.RaiseDataMemberChanging("RespEmpId");
                    this.ValidateProperty("RespEmpId", value);
                    this._respEmpId = value;
                    this.RaiseDataMemberChanged("RespEmpId");
                }
            }
        }
        
        /// <summary>
        /// Nullable; tracked like the other employee references.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public Nullable<int> SalesManagerEmpId {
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
        /// The association links this posting's CurrencyID to the currency's CurrencyID. It is not
        /// a data member, so it is not serialized with the posting.
        /// </summary>
        [AssociationAttribute("SampleDataFinPosting_SampleDataCurrency", "CurrencyID", "CurrencyID")]
        public SampleDataCurrency SampleDataCurrency {
            get {
                // The holder is created on first access with this posting as owner and
                // FilterSampleDataCurrency as the match rule.
                if ((this._sampleDataCurrency == null)) {
                    this._sampleDataCurrency = new EntityRef<SampleDataCurrency>(this, "SampleDataCurrency", this.FilterSampleDataCurrency);
                }
                // The filter decides which loaded currency counts as related; if none matches, the
                // result is null.
                return this._sampleDataCurrency.Entity;
            }
            set {
                // Reading through the getter first guarantees the holder exists, so the later
                // writes to its Entity cannot hit a null holder.
                SampleDataCurrency previous = this.SampleDataCurrency;
                // Assigning the instance that is already related is a no-op.
                if ((previous != value)) {
                    this.ValidateProperty("SampleDataCurrency", value);
                    // The reference is emptied before the old currency's back-reference is
                    // cleared, so by the time that entity changes, this side no longer points at
                    // it.
                    if ((previous != null)) {
                        this._sampleDataCurrency.Entity = null;
                        previous.SampleDataFinPosting = null;
                    }
                    // Setting null ends up with an empty reference and no back-reference to set.
                    this._sampleDataCurrency.Entity = value;
                    if ((value != null)) {
                        // The new currency's SampleDataFinPosting is pointed at this posting, so
                        // both ends agree.
                        value.SampleDataFinPosting = this;
                    }
                    // Only a plain property change is raised. CurrencyID is not copied from the
                    // new value, so the key field keeps whatever it held.
                    this.RaisePropertyChanged("SampleDataCurrency");
                }
            }
        }
        
        /// <summary>
        /// Links the nullable CustId here to CustId on the customer.
        /// </summary>
        [AssociationAttribute("SampleDataFinPosting_SampleDataCust", "CustId", "CustId")]
        public SampleDataCust SampleDataCust {
            get {
                if ((this._sampleDataCust == null)) {
                    // Created lazily with FilterSampleDataCust, in the same way as the currency
                    // holder.
                    this._sampleDataCust = new EntityRef<SampleDataCust>(this, "SampleDataCust", this.FilterSampleDataCust);
                }
                return this._sampleDataCust.Entity;
            }
            set {
                // The getter call guarantees the holder exists before its Entity is written below.
                SampleDataCust previous = this.SampleDataCust;
                if ((previous != value)) {
                    this.ValidateProperty("SampleDataCust", value);
                    // The old customer is detached from the reference first, then its
                    // back-reference is cleared.
                    if ((previous != null)) {
                        this._sampleDataCust.Entity = null;
                        previous.SampleDataFinPosting = null;
                    }
                    this._sampleDataCust.Entity = value;
                    if ((value != null)) {
                        value.SampleDataFinPosting = this;
                    }
                    // CustId is not written from the new customer here; only the property change
                    // is raised.
                    this.RaisePropertyChanged("SampleDataCust");
                }
            }
        }
        
        /// <summary>
        /// The pair of key names differs in case, JobId here and JobID on the job, matching what
        /// FilterSampleDataJob compares.
        /// </summary>
        [AssociationAttribute("SampleDataFinPosting_SampleDataJob", "JobId", "JobID")]
        public SampleDataJob SampleDataJob {
            get {
                if ((this._sampleDataJob == null)) {
                    // Created lazily with FilterSampleDataJob as the match rule.
                    this._sampleDataJob = new EntityRef<SampleDataJob>(this, "SampleDataJob", this.FilterSampleDataJob);
                }
                return this._sampleDataJob.Entity;
            }
            set {
                SampleDataJob previous = this.SampleDataJob;
                if ((previous != value)) {
                    this.ValidateProperty("SampleDataJob", value);
                    // The same detach order as the other associations: empty the reference, then
                    // clear the old job's SampleDataFinPosting.
                    if ((previous != null)) {
                        this._sampleDataJob.Entity = null;
                        previous.SampleDataFinPosting = null;
                    }
                    this._sampleDataJob.Entity = value;
                    if ((value != null)) {
                        value.SampleDataFinPosting = this;
                    }
                    // JobId is left unchanged by this setter.
                    this.RaisePropertyChanged("SampleDataJob");
                }
            }
        }
        
        /// <summary>
        /// Nullable; this class applies no ordering based on it, and ToString does not use it.
        /// </summary>
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public Nullable<int> SortID {
            get {
                return this._sortID;
            }
            set {
                if ((this._sortID != value)) {
                    this.RaiseDataMemberChanging("SortID");
                    this.ValidateProperty("SortID", value);
                    this._sortID = value;
                    this.RaiseDataMemberChanged("SortID");
                }
            }
        }
        
        /// <summary>
        /// A non-nullable int status, 0 on a new instance, with no allowed set enforced here.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public int StatusId {
            get {
                return this._statusId;
            }
            set {
                if ((this._statusId != value)) {
                    this.RaiseDataMemberChanging("StatusId");
                    this.ValidateProperty("StatusId", value);
                    this._statusId = value;
                    this.RaiseDataMemberChanged("StatusId");
                }
            }
        }
        
        /// <summary>
        /// Nullable team reference, stored as given.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public Nullable<int> TeamId {
            get {
                return this._teamId;
            }
            set {
                if ((this._teamId != value)) {
                    this.RaiseDataMemberChanging("TeamId");
                    this.ValidateProperty("TeamId", value);
                    this._teamId = value;
                    this.RaiseDataMemberChanged("TeamId");
                }
            }
        }
        
        /// <summary>
        /// Nullable; tracked like the other classification IDs.
        /// </summary>
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public Nullable<int> TechnologyId {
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
        /// StringLength(50): a 51-character value fails validation, while null passes because
        /// nothing marks it Required.
        /// </summary>
        [DataMemberAttribute()]
        [StringLengthAttribute(50)]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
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
        
        /// <summary>
        /// Nullable int, stored independently of TmpCd.
        /// </summary>
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public Nullable<int> TmpId {
            get {
                return this._tmpId;
            }
            set {
                if ((this._tmpId != value)) {
                    this.RaiseDataMemberChanging("TmpId");
                    this.ValidateProperty("TmpId", value);
                    this._tmpId = value;
                    this.RaiseDataMemberChanged("TmpId");
                }
            }
        }
        
        /// <summary>
        /// Limited to 255 characters. ToString falls back to a fixed label when this text is null
        /// or empty.
        /// </summary>
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [StringLengthAttribute(255)]
        [RoundtripOriginalAttribute()]
        public string Txt {
            get {
                return this._txt;
            }
            set {
                if ((this._txt != value)) {
                    this.RaiseDataMemberChanging("Txt");
                    this.ValidateProperty("Txt", value);
                    this._txt = value;
                    this.RaiseDataMemberChanged("Txt");
                }
            }
        }
        
        /// <summary>
        /// Nullable DateTime: null to any date counts as a change; between two dates, only
        /// differing ticks count.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public Nullable<System.DateTime> UpdateDate {
            get {
                return this._updateDate;
            }
            set {
                if ((this._updateDate != value)) {
                    this.RaiseDataMemberChanging("UpdateDate");
                    this.ValidateProperty("UpdateDate", value);
                    this._updateDate = value;
                    this.RaiseDataMemberChanged("UpdateDate");
                }
            }
        }
        
        /// <summary>
        /// Nullable int with no lookup behind it.
        /// </summary>
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public Nullable<int> UpdateResId {
            get {
                return this._updateResId;
            }
            set {
                if ((this._updateResId != value)) {
                    this.RaiseDataMemberChanging("UpdateResId");
                    this.ValidateProperty("UpdateResId", value);
                    this._updateResId = value;
                    this.RaiseDataMemberChanged("UpdateResId");
                }
            }
        }
        
        /// <summary>
        /// Nullable; no allowed values are enforced here.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public Nullable<int> UpdateType {
            get {
                return this._updateType;
            }
            set {
                if ((this._updateType != value)) {
                    this.RaiseDataMemberChanging("UpdateType");
                    this.ValidateProperty("UpdateType", value);
                    this._updateType = value;
                    this.RaiseDataMemberChanged("UpdateType");
                }
            }
        }
        
        /// <summary>
        /// Nullable decimal: null to 0 counts as a change, while 25 to 25.00 does not, because
        /// decimal equality ignores scale.
        /// </summary>
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public Nullable<decimal> VatPct {
            get {
                return this._vatPct;
            }
            set {
                if ((this._vatPct != value)) {
                    this.RaiseDataMemberChanging("VatPct");
                    this.ValidateProperty("VatPct", value);
                    this._vatPct = value;
                    this.RaiseDataMemberChanged("VatPct");
                }
            }
        }
        
        /// <summary>
        /// Nullable decimal; nothing in this class computes it from Amount and VatPct.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public Nullable<decimal> VatRefAmt {
            get {
                return this._vatRefAmt;
            }
            set {
                if ((this._vatRefAmt != value)) {
                    this.RaiseDataMemberChanging("VatRefAmt");
                    this.ValidateProperty("VatRefAmt", value);
                    this._vatRefAmt = value;
                    this.RaiseDataMemberChanged("VatRefAmt");
                }
            }
        }
        
        /// <summary>
        /// Nullable; stored as given.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public Nullable<int> VatRefId {
            get {
                return this._vatRefId;
            }
            set {
                if ((this._vatRefId != value)) {
                    this.RaiseDataMemberChanging("VatRefId");
                    this.ValidateProperty("VatRefId", value);
                    this._vatRefId = value;
                    this.RaiseDataMemberChanged("VatRefId");
                }
            }
        }
        
        /// <summary>
        /// VatRefPostId and VatRefPostId2 are separate nullable values; neither is checked against
        /// PostId.
        /// </summary>
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public Nullable<int> VatRefPostId {
            get {
                return this._vatRefPostId;
            }
            set {
                if ((this._vatRefPostId != value)) {
                    this.RaiseDataMemberChanging("VatRefPostId");
                    this.ValidateProperty("VatRefPostId", value);
                    this._vatRefPostId = value;
                    this.RaiseDataMemberChanged("VatRefPostId");
                }
            }
        }
        
        /// <summary>
        /// Tracked under its own name, apart from VatRefPostId.
        /// </summary>
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public Nullable<int> VatRefPostId2 {
            get {
                return this._vatRefPostId2;
            }
            set {
                if ((this._vatRefPostId2 != value)) {
                    this.RaiseDataMemberChanging("VatRefPostId2");
                    this.ValidateProperty("VatRefPostId2", value);
                    this._vatRefPostId2 = value;
                    this.RaiseDataMemberChanged("VatRefPostId2");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable; starts at DateTime.MinValue, like PostDate and RegDate.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public System.DateTime VouchDate {
            get {
                return this._vouchDate;
            }
            set {
                if ((this._vouchDate != value)) {
                    this.RaiseDataMemberChanging("VouchDate");
                    this.ValidateProperty("VouchDate", value);
                    this._vouchDate = value;
                    this.RaiseDataMemberChanged("VouchDate");
                }
            }
        }
        
        /// <summary>
        /// Required rejects null and, by its default, empty strings, and StringLength caps the
        /// value at 50, so "" fails and a 50-character value passes.
        /// </summary>
        [DataMemberAttribute()]
        [StringLengthAttribute(50)]
        [RequiredAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public string VouchNo {
            get {
                return this._vouchNo;
            }
            set {
                if ((this._vouchNo != value)) {
                    this.RaiseDataMemberChanging("VouchNo");
                    this.ValidateProperty("VouchNo", value);
                    this._vouchNo = value;
                    this.RaiseDataMemberChanged("VouchNo");
                }
            }
        }
        
        /// <summary>
        /// Both sides are read live, so the match always follows the current CurrencyID.
        /// </summary>
        private bool FilterSampleDataCurrency(SampleDataCurrency entity) {
            return (entity.CurrencyID == this.CurrencyID);
        }
        
        /// <summary>
        /// Lifted equality on the nullable key: if this posting's CustId is null, only a customer
        /// whose own key also reads as null can match.
        /// </summary>
        private bool FilterSampleDataCust(SampleDataCust entity) {
            return (entity.CustId == this.CustId);
        }
        
        /// <summary>
        /// Compares this posting's JobId with the job's JobID, so a null JobId here never matches a
        /// non-null job key.
        /// </summary>
        private bool FilterSampleDataJob(SampleDataJob entity) {
            return (entity.JobID == this.JobId);
        }
        
        /// <summary>
        /// Returns the key as a boxed int, so a new posting still at 0 reports identity 0 until the
        /// database assigns its key.
        /// </summary>
        public override object GetIdentity() {
            return this._postId;
        }
        
        /// <summary>
        /// Builds a label of the key and the text, for example "42 - Transfer" when Txt is
        /// "Transfer", or "42 - No Text" when Txt is null or empty.
        /// </summary>
        public override string ToString() {
            string txt = "No Text";
            // Whitespace-only text is not empty, so "  " is kept and gives "42 -   ".
            if(!string.IsNullOrEmpty(Txt))
                txt = Txt.ToString();
            
            // A new posting whose key is not yet assigned renders as "0 - No Text".
            return PostId.ToString() + " - " + txt;
        }
    }
}
