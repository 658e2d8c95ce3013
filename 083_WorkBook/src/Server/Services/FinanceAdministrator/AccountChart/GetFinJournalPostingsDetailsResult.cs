/*
 * Carries one record of a query result on the client as a WCF RIA Services entity: a sealed Entity
 * subclass with one nullable backing field per DataMember property and a property wrapper around
 * each. Every setter except PostId's takes the same path when the value really changes: it
 * announces the pending change to the Entity base, validates, stores, then announces the completed
 * change. A value equal to the current one is ignored. PostId is the key and is declared
 * non-editable after an initial value. GetIdentity reads the same field, so the key and the
 * identity always agree. Nothing is computed from the values; each member is stored as delivered.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.AccountChart {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'GetFinJournalPostingsDetailsResult' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrat" +
        "or.AccountChart")]
    public sealed class GetFinJournalPostingsDetailsResult : Entity {

        /// <summary>
        /// Backing fields hold the only state of the class. None is initialised, so every field
        /// starts as null and a new instance reports no value for any member until a setter fills
        /// it. Fields are read and written only through their matching property, except that
        /// GetIdentity reads _postId directly.
        /// </summary>
        private String _accDesc;
        
        /// <summary>
        /// Nullable&lt;Int32&gt; keeps 'no value' distinct from zero. AccId null and AccId 0
        /// compare as different in the setter check, so switching between them raises the full
        /// notice sequence.
        /// </summary>
        private Nullable<Int32> _accId;
        
        private String _accNo;
        
        /// <summary>
        /// The decimal amounts are stored independently. Nothing in this class adds, nets or checks
        /// Amount against AmountCr, AmountDb or AmountCurr, so any consistency between them has to
        /// come from whoever sets them.
        /// </summary>
        private Nullable<Decimal> _amount;
        
        private Nullable<Decimal> _amountCr;
        
        private Nullable<Decimal> _amountCurr;
        
        private Nullable<Decimal> _amountDb;
        
        private Nullable<Int32> _compId;
        
        private Nullable<Int32> _consultingCenterId;
        
        private Nullable<Int32> _countryId;
        
        private String _currencyCode;
        
        private Nullable<Int32> _currencyID;
        
        private String _currencyName;
        
        private Nullable<Int32> _custGroupID;
        
        private Nullable<Int32> _custId;
        
        private Nullable<Int32> _custSegmentID;
        
        private Nullable<Int32> _depId;
        
        private Nullable<Int32> _dim1;
        
        private Nullable<Int32> _dim10;
        
        private Nullable<Int32> _dim2;
        
        private Nullable<Int32> _dim3;

        private Nullable<Int32> _dim4;
        
        private Nullable<Int32> _dim5;
        
        private Nullable<Int32> _dim6;
        
        private Nullable<Int32> _dim7;
        
        private Nullable<Int32> _dim8;
        
        private Nullable<Int32> _dim9;

        private Nullable<Int32> _divisionId;

        private Nullable<Int32> _empDepId;
        
        private Nullable<Int32> _empId;
        
        private String _empName;
        
        private Nullable<Int32> _finPeriodId;
        
        private Nullable<Int32> _finPeriodNo;
        
        private String _finYearNo;
        
        private Nullable<Int32> _jobCustRespEmpId;
        
        private Nullable<Int32> _jobId;
        
        private String _jobName;
        
        private Nullable<Int32> _jobRespEmpId;
        
        private Nullable<Int32> _jobTypeId;
        
        private Nullable<Int32> _journNo;
        
        private Nullable<Int32> _platformId;

        /// <summary>
        /// DateTime values keep whatever Kind they arrive with; the class neither converts them nor
        /// normalises them to local or universal time.
        /// </summary>
        private Nullable<DateTime> _postDate;
        
        /// <summary>
        /// _postId is the single field behind both the [Key] property PostId and GetIdentity, so
        /// both report the same identity at every moment.
        /// </summary>
        private Nullable<Int32> _postId;
        
        private Nullable<Int32> _practiceAreaId;
        
        private Nullable<Int32> _productId;
        
        private Nullable<Int32> _productionManagerEmpId;
        
        private Nullable<Int32> _profitCenterId;
        
        private Nullable<Int32> _projectId;
        
        private Nullable<Int32> _qualityLevelId;
        
        private Nullable<Int32> _refId;
        
        private Nullable<Int32> _refSubType;
        
        private Nullable<Int32> _refType;

        private String _refTypeDescr;

        private Nullable<DateTime> _regDate;

        private Nullable<Int32> _regionId;

        private Nullable<Int32> _respEmpId;
        
        private Nullable<Int32> _salesManagerEmpId;
        
        private Nullable<Int32> _teamId;
        
        private Nullable<Int32> _technologyId;
        
        private String _txt;
        
        private Nullable<Decimal> _vatRefAmt;
        
        private Nullable<DateTime> _vouchDate;
        
        private String _vouchNo;
        
        /// <summary>
        /// Does nothing beyond the Entity base constructor. An instance created with new therefore
        /// starts with every member null and gets values only through the property setters.
        /// </summary>
        public GetFinJournalPostingsDetailsResult() {
        }
        
        /// <summary>
        /// [DataMember] without a Name makes the property name the serialized member name. Renaming
        /// AccDesc, or any property below, changes the wire contract and must be matched on the
        /// other end of the service. The literal strings passed to the Raise and Validate calls
        /// must be renamed along with the property.
        /// </summary>
        [DataMember()]
        public String AccDesc {
            get {
                return this._accDesc;
            }
            set {
                // Equal values short-circuit the whole setter, so no validation and no notices
                // happen. String != compares contents, not references, so assigning a freshly
                // built "A" over a stored "A" does nothing.
                if ((this._accDesc != value)) {
                    // Raised first, while the field still holds the old value. Together with
                    // RaiseDataMemberChanged below, it brackets the write, so anything hooked on
                    // the changing notice still sees the prior state.
                    this.RaiseDataMemberChanging("AccDesc");
                    // Validation runs on the incoming value before it is stored. If
                    // ValidateProperty throws, the assignment and the changed notice are skipped
                    // and the old value stays in place, even though the changing notice has
                    // already been raised.
                    this.ValidateProperty("AccDesc", value);
                    this._accDesc = value;
                    // Raised only after the field is updated, so a handler that reads AccDesc on
                    // this notice gets the new value.
                    this.RaiseDataMemberChanged("AccDesc");
                }
            }
        }
        
        [DataMember()]
        public Nullable<Int32> AccId {
            get {
                return this._accId;
            }
            set {
                // For Nullable<Int32> the lifted != is false when both sides are null or both hold
                // the same number. Null to null and 7 to 7 are ignored, while null to 0 or 7 to 8
                // go through the full sequence.
                if ((this._accId != value)) {
                    this.RaiseDataMemberChanging("AccId");
                    this.ValidateProperty("AccId", value);
                    this._accId = value;
                    this.RaiseDataMemberChanged("AccId");
                }
            }
        }
        
        [DataMember()]
        public String AccNo {
            get {
                return this._accNo;
            }
            set {
                // AccNo is kept as a string, so leading zeros and any non-digit characters survive
                // exactly as supplied; no parsing into a number happens here.
                if ((this._accNo != value)) {
                    this.RaiseDataMemberChanging("AccNo");
                    this.ValidateProperty("AccNo", value);
                    this._accNo = value;
                    this.RaiseDataMemberChanged("AccNo");
                }
            }
        }
        
        [DataMember()]
        public Nullable<Decimal> Amount {
            get {
                return this._amount;
            }
            set {
                // Decimal equality ignores scale: 1.0m and 1.00m compare equal. Assigning 1.00
                // over a stored 1.0 is therefore ignored, and the stored value keeps its single
                // decimal place, which shows if the amount is later formatted as text.
                if ((this._amount != value)) {
                    this.RaiseDataMemberChanging("Amount");
                    this.ValidateProperty("Amount", value);
                    this._amount = value;
                    this.RaiseDataMemberChanged("Amount");
                }
            }
        }
        
        [DataMember()]
        public Nullable<Decimal> AmountCr {
            get {
                return this._amountCr;
            }
            set {
                if ((this._amountCr != value)) {
                    this.RaiseDataMemberChanging("AmountCr");
                    this.ValidateProperty("AmountCr", value);
                    this._amountCr = value;
                    this.RaiseDataMemberChanged("AmountCr");
                }
            }
        }
        
        [DataMember()]
        public Nullable<Decimal> AmountCurr {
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
        
        [DataMember()]
        public Nullable<Decimal> AmountDb {
            get {
                return this._amountDb;
            }
            set {
                if ((this._amountDb != value)) {
                    this.RaiseDataMemberChanging("AmountDb");
                    this.ValidateProperty("AmountDb", value);
                    this._amountDb = value;
                    this.RaiseDataMemberChanged("AmountDb");
                }
            }
        }
        
        [DataMember()]
        public Nullable<Int32> CompId {
            get {
                return this._compId;
            }
            set {
                if ((this._compId != value)) {
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    // The changed notice is the last step. If a handler throws here, CompId has
                    // already taken the new value and is not rolled back.
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }

        [DataMember()]
        public Nullable<Int32> ConsultingCenterId {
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
        
        [DataMember()]
        public Nullable<Int32> CountryId {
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
        /// CurrencyCode, CurrencyID and CurrencyName are stored separately. Changing CurrencyID
        /// neither looks up nor clears the code or name, so they can disagree if only one of them
        /// is set.
        /// </summary>
        [DataMember()]
        public String CurrencyCode {
            get {
                return this._currencyCode;
            }
            set {
                if ((this._currencyCode != value)) {
                    // The property name goes to each of the three calls as a literal string. A
                    // misspelling here would aim the change notices and validation at a member
                    // name that does not match this property.
                    this.RaiseDataMemberChanging("CurrencyCode");
                    this.ValidateProperty("CurrencyCode", value);
                    this._currencyCode = value;
                    this.RaiseDataMemberChanged("CurrencyCode");
                }
            }
        }
        
        /// <summary>
        /// The wire name follows the property name exactly, including case. CurrencyID (upper-case
        /// ID) and CustId (mixed case) are matched as written, XML member names are case-sensitive,
        /// and the other side of the contract has to use the same spelling.
        /// </summary>
        [DataMember()]
        public Nullable<Int32> CurrencyID {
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
        
        [DataMember()]
        public String CurrencyName {
            get {
                return this._currencyName;
            }
            set {
                if ((this._currencyName != value)) {
                    this.RaiseDataMemberChanging("CurrencyName");
                    this.ValidateProperty("CurrencyName", value);
                    this._currencyName = value;
                    this.RaiseDataMemberChanged("CurrencyName");
                }
            }
        }

        /// <summary>
        /// The brace layout differs from the members above, but the setter sequence is identical.
        /// CustGroupID keeps the upper-case ID spelling in the field, the property and the notice
        /// strings alike.
        /// </summary>
        [DataMember()]
        public Nullable<Int32> CustGroupID
        {
            get
            {
                return this._custGroupID;
            }
            set
            {
                if ((this._custGroupID != value))
                {
                    this.RaiseDataMemberChanging("CustGroupID");
                    this.ValidateProperty("CustGroupID", value);
                    this._custGroupID = value;
                    this.RaiseDataMemberChanged("CustGroupID");
                }
            }
        }
        
        [DataMember()]
        public Nullable<Int32> CustId {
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
        
        [DataMember()]
        public Nullable<Int32> CustSegmentID
        {
            get
            {
                return this._custSegmentID;
            }
            set
            {
                if ((this._custSegmentID != value))
                {
                    this.RaiseDataMemberChanging("CustSegmentID");
                    this.ValidateProperty("CustSegmentID", value);
                    this._custSegmentID = value;
                    this.RaiseDataMemberChanged("CustSegmentID");
                }
            }
        }
        
        [DataMember()]
        public Nullable<Int32> DepId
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
        /// DataMember has no Order here, so DataContract serialization orders members
        /// alphabetically by name. Dim10 therefore sits between Dim1 and Dim2 on the wire, which
        /// matches the order of the fields and properties in this class.
        /// </summary>
        [DataMember()]
        public Nullable<Int32> Dim1
        {
            get
            {
                return this._dim1;
            }
            set
            {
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
        /// Dim10 is a separate nullable field like Dim1 to Dim9, and the numbered members are not
        /// backed by an array. Code that walks them has to name each property, and adding another
        /// needs its own field, property and notice strings.
        /// </summary>
        [DataMember()]
        public Nullable<Int32> Dim10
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
        
        [DataMember()]
        public Nullable<Int32> Dim2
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
        
        [DataMember()]
        public Nullable<Int32> Dim3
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
        
        [DataMember()]
        public Nullable<Int32> Dim4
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
        
        [DataMember()]
        public Nullable<Int32> Dim5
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
        
        [DataMember()]
        public Nullable<Int32> Dim6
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

        [DataMember()]
        public Nullable<Int32> Dim7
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

        [DataMember()]
        public Nullable<Int32> Dim8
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

        [DataMember()]
        public Nullable<Int32> Dim9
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
        
        [DataMember()]
        public Nullable<Int32> DivisionId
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
        
        [DataMember()]
        public Nullable<Int32> EmpDepId
        {
            get
            {
                return this._empDepId;
            }
            set
            {
                if ((this._empDepId != value))
                {
                    this.RaiseDataMemberChanging("EmpDepId");
                    this.ValidateProperty("EmpDepId", value);
                    this._empDepId = value;
                    this.RaiseDataMemberChanged("EmpDepId");
                }
            }
        }
        
        /// <summary>
        /// EmpId, EmpDepId, RespEmpId and the other id members are independent values. The class
        /// does not check that any of them refer to existing records or agree with each other.
        /// </summary>
        [DataMember()]
        public Nullable<Int32> EmpId {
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
        /// No validation attribute is declared on EmpName. The ValidateProperty call therefore has
        /// no length or format rule from this class to apply, and any string, including null,
        /// reaches the field.
        /// </summary>
        [DataMember()]
        public String EmpName {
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
        /// FinPeriodId and FinPeriodNo are two separate integers, while FinYearNo is a string. In
        /// the setter the year is compared as text, so "12" and " 12" are different values and the
        /// change notices fire.
        /// </summary>
        [DataMember()]
        public Nullable<Int32> FinPeriodId {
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
        
        [DataMember()]
        public Nullable<Int32> FinPeriodNo {
            get {
                return this._finPeriodNo;
            }
            set {
                if ((this._finPeriodNo != value)) {
                    this.RaiseDataMemberChanging("FinPeriodNo");
                    this.ValidateProperty("FinPeriodNo", value);
                    this._finPeriodNo = value;
                    this.RaiseDataMemberChanged("FinPeriodNo");
                }
            }
        }
        
        [DataMember()]
        public String FinYearNo {
            get {
                return this._finYearNo;
            }
            set {
                if ((this._finYearNo != value)) {
                    this.RaiseDataMemberChanging("FinYearNo");
                    this.ValidateProperty("FinYearNo", value);
                    this._finYearNo = value;
                    this.RaiseDataMemberChanged("FinYearNo");
                }
            }
        }
        
        [DataMember()]
        public Nullable<Int32> JobCustRespEmpId
        {
            get
            {
                return this._jobCustRespEmpId;
            }
            set
            {
                if ((this._jobCustRespEmpId != value))
                {
                    this.RaiseDataMemberChanging("JobCustRespEmpId");
                    this.ValidateProperty("JobCustRespEmpId", value);
                    this._jobCustRespEmpId = value;
                    this.RaiseDataMemberChanged("JobCustRespEmpId");
                }
            }
        }
        
        [DataMember()]
        public Nullable<Int32> JobId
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
        
        [DataMember()]
        public String JobName {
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
        
        [DataMember()]
        public Nullable<Int32> JobRespEmpId
        {
            get
            {
                return this._jobRespEmpId;
            }
            set
            {
                if ((this._jobRespEmpId != value))
                {
                    this.RaiseDataMemberChanging("JobRespEmpId");
                    this.ValidateProperty("JobRespEmpId", value);
                    this._jobRespEmpId = value;
                    this.RaiseDataMemberChanged("JobRespEmpId");
                }
            }
        }
        
        [DataMember()]
        public Nullable<Int32> JobTypeId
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
        
        [DataMember()]
        public Nullable<Int32> JournNo {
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
        
        [DataMember()]
        public Nullable<Int32> PlatformId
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
        /// DateTime equality compares ticks only and ignores Kind. Assigning the same tick value
        /// with a different Kind, such as Utc over Unspecified, is treated as no change, and the
        /// stored value keeps its original Kind.
        /// </summary>
        [DataMember()]
        public Nullable<DateTime> PostDate {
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
        /// PostId is the entity key. RoundtripOriginal asks the framework to carry its original
        /// value back to the server alongside any changes. Editable(false, AllowInitialValue=true)
        /// declares it settable as an initial value but not editable afterwards.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [Key()]
        public Nullable<Int32> PostId {
            get {
                return this._postId;
            }
            set {
                // The equality short-circuit matches the other setters, so re-assigning the same
                // key, including null over null, does nothing.
                if ((this._postId != value)) {
                    // Unlike every other setter, this one has no
                    // RaiseDataMemberChanging/RaiseDataMemberChanged pair. The key is validated
                    // and stored without that data-member change bracket, and the only notice is
                    // the plain property-changed event below.
                    this.ValidateProperty("PostId", value);
                    this._postId = value;
                    // RaisePropertyChanged informs bindings that PostId changed. Because
                    // GetIdentity reads the same field, the entity's identity changes at that same
                    // moment.
                    this.RaisePropertyChanged("PostId");
                }
            }
        }
        
        [DataMember()]
        public Nullable<Int32> PracticeAreaId {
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
        
        [DataMember()]
        public Nullable<Int32> ProductId {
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

        [DataMember()]
        public Nullable<Int32> ProductionManagerEmpId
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
        
        [DataMember()]
        public Nullable<Int32> ProfitCenterId {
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
        
        [DataMember()]
        public Nullable<Int32> ProjectId {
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
        
        [DataMember()]
        public Nullable<Int32> QualityLevelId {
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
        
        [DataMember()]
        public Nullable<Int32> RefId {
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
        
        [DataMember()]
        public Nullable<Int32> RefSubType {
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
        
        [DataMember()]
        public Nullable<Int32> RefType {
            get {
                return this._refType;
            }
            // RefType and RefSubType are plain integers, and RefTypeDescr is a separate string.
            // Setting one never updates the others, so a caller changing RefType has to set
            // RefTypeDescr too if the two are to stay in step.
            set {
                if ((this._refType != value)) {
                    this.RaiseDataMemberChanging("RefType");
                    this.ValidateProperty("RefType", value);
                    this._refType = value;
                    this.RaiseDataMemberChanged("RefType");
                }
            }
        }
        
        [DataMember()]
        public String RefTypeDescr {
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
        /// RegDate, PostDate and VouchDate are independent. No ordering between them is enforced,
        /// and any of them may be null while the others hold values.
        /// </summary>
        [DataMember()]
        public Nullable<DateTime> RegDate {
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
        
        [DataMember()]
        public Nullable<Int32> RegionId {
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
        
        [DataMember()]
        public Nullable<Int32> RespEmpId {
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
        
        [DataMember()]
        public Nullable<Int32> SalesManagerEmpId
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
        
        [DataMember()]
        public Nullable<Int32> TeamId {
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
        
        [DataMember()]
        public Nullable<Int32> TechnologyId {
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
        /// Null and "" are distinct for Txt. Going from null to "" or back raises the full notice
        /// sequence, while assigning "" over "" does nothing.
        /// </summary>
        [DataMember()]
        public String Txt {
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
        /// VatRefAmt is a decimal held apart from Amount. Nothing here derives one from the other
        /// or checks signs, so negative or zero values pass the setter like any other value.
        /// </summary>
        [DataMember()]
        public Nullable<Decimal> VatRefAmt {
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
        
        [DataMember()]
        public Nullable<DateTime> VouchDate {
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
        /// VouchNo is text compared ordinally, with case and spacing significant, so assigning "a1"
        /// over "A1" counts as a change and raises both notices.
        /// </summary>
        [DataMember()]
        public String VouchNo {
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
        /// Gets the identity of the entity.
        /// </summary>
        public override object GetIdentity() {
            // Boxing the nullable yields a boxed Int32 when a key is present, for example 42, and
            // a null reference when it is not. A record whose PostId was never set therefore
            // reports a null identity.
            return this._postId;
        }
    }
}
