/*
 * Holds one row of posting data as a client-side RIA Services entity. The row is a flat set of
 * nullable account, amount, currency, period, voucher, reference, employee and dimension values,
 * keyed by an integer Id. Each serialized property keeps its value in a private backing field. On
 * a real change, each setter runs a fixed sequence through the Entity base class: change notice,
 * validation, assignment, changed notice. Id is the only member marked as key, and it also feeds
 * GetIdentity, so the base class tells instances apart by it. One extra unserialized property
 * rebuilds display text from two of the stored account fields on every read.
 */
using System;
using System.ServiceModel.DomainServices.Client;
namespace WorkBook.Server.Services.FinanceAdministrator.AccountChart {
    /// <summary>
    /// The 'FinPostingDimensionTextWithPrimoResult' domain object.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.AccountChart")]
    public sealed class FinPostingDimensionTextWithPrimoResult : Entity {
        /// <summary>
        /// These are the backing fields for the data members. All but _id are nullable value types,
        /// strings or nullable dates, so a fresh instance starts with each of them null. A value
        /// that was never supplied therefore stays distinct from a real zero or an empty string.
        /// </summary>
        private string _accDesc;
        private int? _accId;
        private string _accNo;
        private decimal? _amount;
        private decimal? _amountCr;
        private decimal? _amountCurr;
        private decimal? _amountDb;
        private int? _arpAccId;
        private string _arpAccName;
        private string _arpAccNo;
        private int? _arpAccType;
        private decimal? _balance;
        /// <summary>
        /// _compId and the other int? identifier fields hold plain numbers only. Nothing in this
        /// class resolves them to the records they name or checks that those records exist.
        /// </summary>
        private int? _compId;
        private int? _consultingCenterId;
        private int? _countryId;
        private string _currencyCode;
        private int? _currencyID;
        private string _currencyName;
        private int? _custGroupID;
        private int? _custId;
        private int? _custSegmentId;
        private int? _depId;
        /// <summary>
        /// The dimension fields run Dim1, Dim10, Dim2 and so on in text order, not numeric order,
        /// and the properties below follow the same order. Dim10 is therefore found right after
        /// Dim1, not after Dim9.
        /// </summary>
        private int? _dim1;
        private int? _dim10;
        private int? _dim2;
        private int? _dim3;
        private int? _dim4;
        private int? _dim5;
        private int? _dim6;
        private int? _dim7;
        private int? _dim8;
        private int? _dim9;
        private int? _divisionId;
        private int? _empDepId;
        private int? _empId;
        private string _empName;
        private int? _finPeriodId;
        private int? _finPeriodNo;
        private string _finYearNo;
        /// <summary>
        /// _id is the one non-nullable field, so it reads 0 until something assigns it. GetIdentity
        /// returns that 0 for every instance whose key has not been set.
        /// </summary>
        private int _id;
        private int? _jobCustRespEmpId;
        private int? _jobId;
        private int? _jobRespEmpId;
        private int? _jobTypeId;
        private int? _journNo;
        private int? _oldEmpId;
        private int? _platformId;
        /// <summary>
        /// _postDate, _regDate and _vouchDate are compared in their setters with DateTime equality,
        /// which looks only at the tick count.
        /// </summary>
        private DateTime? _postDate;
        private int? _postId;
        private int? _practiceAreaId;
        private int? _productId;
        private int? _productionManagerEmpId;
        private int? _profitCenterId;
        private int? _projectId;
        private int? _qualityLevelId;
        private int? _refId;
        private int? _refSubType;
        private int? _refType;
        private string _refTypeDescr;
        private DateTime? _regDate;
        private int? _regionId;
        private int? _respEmpId;
        private int? _salesManagerEmpId;
        private int? _teamId;
        private int? _technologyId;
        private string _txt;
        private decimal? _vatRefAmt;
        private DateTime? _vouchDate;
        private string _voucherFileName;
        private string _vouchNo;
        /// <summary>
        /// Read-only display text built from ArpAccNo and ArpAccName. It has no DataMember
        /// attribute, so the DataContract serializer leaves it out. It is recomputed from the two
        /// stored fields on each read instead of being sent or stored.
        /// </summary>
        public string AccNoDashAccDescr {
            get {
                // A null or empty account number yields an empty string whatever the name holds.
                // For example, ArpAccNo "" with ArpAccName "Cash" gives "", so a name is never
                // shown on its own.
                if (string.IsNullOrEmpty(this.ArpAccNo))
                {
                    return string.Empty;
                }
                // With a number present, the result is number, then " - ", then name, so "4010"
                // and "Sales" give "4010 - Sales". C# concatenation treats a null name as empty,
                // so "4010" with a null name gives "4010 - ", trailing separator included.
                return this.ArpAccNo + " - " + this.ArpAccName;
            }
            // The setter body is empty, so an assigned value is dropped. The getter keeps
            // returning text derived from ArpAccNo and ArpAccName.
            set {
              
            }
        }
        /// <summary>
        /// The parameterless constructor sets nothing, so every field starts at its default. The
        /// DataContract serializer creates instances without running constructors, so setup added
        /// here would not apply to deserialized rows.
        /// </summary>
        public FinPostingDimensionTextWithPrimoResult() {
        }
        /// <summary>
        /// DataMember without a Name uses the property name as the serialized member name. Renaming
        /// AccDesc, or any other data member, therefore changes the names the serialized data must
        /// match.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AccDesc {
            get {
                return this._accDesc;
            }
            set {
                // Strings compare by content here. Assigning an equal string, or null over null,
                // returns without validation or either notice; only a real change runs the four
                // steps below.
                if ((this._accDesc != value)) {
                    // The changing notice goes out before validation and assignment, while the
                    // field still holds the old value. This lets the base class see the pre-edit
                    // state before anything is written.
                    this.RaiseDataMemberChanging("AccDesc");
                    // If validation throws, the field keeps its old value and no changed notice
                    // follows, although the changing notice has already been raised. The caller
                    // gets the exception with the stored value untouched.
                    this.ValidateProperty("AccDesc", value);
                    this._accDesc = value;
                    // The changed notice is raised last, after the field holds the new value, so
                    // handlers that read AccDesc in response get the updated text.
                    this.RaiseDataMemberChanged("AccDesc");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? AccId {
            get {
                return this._accId;
            }
            set {
                // int? comparison is lifted, so null against null counts as equal and skips the
                // body. Null against 0 counts as a change, so clearing AccId from 0 to null does
                // run validation and both notices.
                if ((this._accId != value)) {
                    this.RaiseDataMemberChanging("AccId");
                    this.ValidateProperty("AccId", value);
                    this._accId = value;
                    this.RaiseDataMemberChanged("AccId");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AccNo {
            get {
                return this._accNo;
            }
            set {
                // AccNo is stored independently of AccNoDashAccDescr, which reads ArpAccNo
                // instead. Changing AccNo leaves that display text as it was.
                if ((this._accNo != value)) {
                    this.RaiseDataMemberChanging("AccNo");
                    this.ValidateProperty("AccNo", value);
                    this._accNo = value;
                    this.RaiseDataMemberChanged("AccNo");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? Amount {
            get {
                return this._amount;
            }
            set {
                // decimal? equality compares numeric value, not scale. Replacing 10.0 with 10.00
                // counts as no change, so the field keeps 10.0 with its single decimal place.
                if ((this._amount != value)) {
                    this.RaiseDataMemberChanging("Amount");
                    this.ValidateProperty("Amount", value);
                    this._amount = value;
                    this.RaiseDataMemberChanged("Amount");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? AmountCr {
            get {
                return this._amountCr;
            }
            set {
                // Amount, AmountCr, AmountCurr, AmountDb, Balance and VatRefAmt are each stored
                // exactly as given. No setter in this class derives one from another, so any
                // relation between them has to be kept by whoever fills the row.
                if ((this._amountCr != value)) {
                    this.RaiseDataMemberChanging("AmountCr");
                    this.ValidateProperty("AmountCr", value);
                    this._amountCr = value;
                    this.RaiseDataMemberChanged("AmountCr");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? AmountCurr {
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
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? AmountDb {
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
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? ArpAccId {
            get {
                return this._arpAccId;
            }
            set {
                // ArpAccId plays no part in AccNoDashAccDescr; only ArpAccNo and ArpAccName feed
                // that text.
                if ((this._arpAccId != value)) {
                    this.RaiseDataMemberChanging("ArpAccId");
                    this.ValidateProperty("ArpAccId", value);
                    this._arpAccId = value;
                    this.RaiseDataMemberChanged("ArpAccId");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ArpAccName {
            get {
                return this._arpAccName;
            }
            set {
                // ArpAccName reaches AccNoDashAccDescr only when ArpAccNo is non-empty. Otherwise
                // it is simply held as given, null included.
                if ((this._arpAccName != value)) {
                    this.RaiseDataMemberChanging("ArpAccName");
                    this.ValidateProperty("ArpAccName", value);
                    this._arpAccName = value;
                    this.RaiseDataMemberChanged("ArpAccName");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ArpAccNo {
            get {
                return this._arpAccNo;
            }
            set {
                if ((this._arpAccNo != value)) {
                    this.RaiseDataMemberChanging("ArpAccNo");
                    this.ValidateProperty("ArpAccNo", value);
                    this._arpAccNo = value;
                    this.RaiseDataMemberChanged("ArpAccNo");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? ArpAccType {
            get {
                return this._arpAccType;
            }
            set {
                // ArpAccType is a bare int? code with no enum or range check in this setter. Any
                // value, negatives included, is stored unless ValidateProperty rejects it.
                if ((this._arpAccType != value)) {
                    this.RaiseDataMemberChanging("ArpAccType");
                    this.ValidateProperty("ArpAccType", value);
                    this._arpAccType = value;
                    this.RaiseDataMemberChanged("ArpAccType");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? Balance {
            get {
                return this._balance;
            }
            set {
                // Balance is a stored value, not a running total. Setting Amount, AmountDb or
                // AmountCr never recomputes it.
                if ((this._balance != value)) {
                    this.RaiseDataMemberChanging("Balance");
                    this.ValidateProperty("Balance", value);
                    this._balance = value;
                    this.RaiseDataMemberChanged("Balance");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? CompId {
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
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? ConsultingCenterId {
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
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? CountryId {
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
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CurrencyCode {
            get {
                return this._currencyCode;
            }
            set {
                // CurrencyCode, CurrencyID and CurrencyName are three independent fields. Setting
                // one neither looks up nor clears the other two, so a row can carry a code and a
                // name that do not belong together.
                if ((this._currencyCode != value)) {
                    this.RaiseDataMemberChanging("CurrencyCode");
                    this.ValidateProperty("CurrencyCode", value);
                    this._currencyCode = value;
                    this.RaiseDataMemberChanged("CurrencyCode");
                }
            }
        }
        /// <summary>
        /// CurrencyID and CustGroupID spell ID in capitals, unlike the other Id members. Their
        /// serialized and notified names use exactly these spellings, so code matching on
        /// "CurrencyId" would not find them.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? CurrencyID {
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
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CurrencyName {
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
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? CustGroupID {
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
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? CustId {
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
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? CustSegmentId {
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
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? DepId {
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
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? Dim1 {
            get {
                return this._dim1;
            }
            set {
                // Dim1 through Dim10 share one pattern. Each is an independent int? with its own
                // notice name, and no setter checks, copies or clears values between dimensions.
                if ((this._dim1 != value)) {
                    this.RaiseDataMemberChanging("Dim1");
                    this.ValidateProperty("Dim1", value);
                    this._dim1 = value;
                    this.RaiseDataMemberChanged("Dim1");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? Dim10 {
            get {
                return this._dim10;
            }
            set {
                // Dim10 raises its notices under the literal "Dim10". Each setter's string
                // literals must match its property name exactly, or listeners keyed on the name
                // miss the change.
                if ((this._dim10 != value)) {
                    this.RaiseDataMemberChanging("Dim10");
                    this.ValidateProperty("Dim10", value);
                    this._dim10 = value;
                    this.RaiseDataMemberChanged("Dim10");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? Dim2 {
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
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? Dim3 {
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
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? Dim4 {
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
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? Dim5 {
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
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? Dim6 {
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
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? Dim7 {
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
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? Dim8 {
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
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? Dim9 {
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
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? DivisionId {
            get {
                return this._divisionId;
            }
            set {
                // DivisionId, ProfitCenterId, TeamId, RegionId and the other organisational ids
                // are set one by one. Nothing here enforces that they describe a consistent
                // hierarchy.
                if ((this._divisionId != value)) {
                    this.RaiseDataMemberChanging("DivisionId");
                    this.ValidateProperty("DivisionId", value);
                    this._divisionId = value;
                    this.RaiseDataMemberChanged("DivisionId");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? EmpDepId {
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
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? EmpId {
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
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? FinPeriodId {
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
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? FinPeriodNo {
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
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FinYearNo {
            get {
                return this._finYearNo;
            }
            set {
                // FinYearNo is a string, so its setter compares text. "01" and "1" count as
                // different years, while FinPeriodNo compares as a number, where 1 and 1 are
                // always equal.
                if ((this._finYearNo != value)) {
                    this.RaiseDataMemberChanging("FinYearNo");
                    this.ValidateProperty("FinYearNo", value);
                    this._finYearNo = value;
                    this.RaiseDataMemberChanged("FinYearNo");
                }
            }
        }
        /// <summary>
        /// Id is the entity key. KeyAttribute marks it as such; EditableAttribute(false,
        /// AllowInitialValue=true) declares it not editable apart from its first value;
        /// RoundtripOriginalAttribute marks its original value to be sent back alongside changes.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int Id {
            get {
                return this._id;
            }
            set {
                // Unlike every other stored property, this setter skips RaiseDataMemberChanging
                // and raises RaisePropertyChanged rather than RaiseDataMemberChanged. A key change
                // is therefore not framed by the data-member notice pair.
                if ((this._id != value)) {
                    // Validation still runs before the assignment. If it throws, _id keeps the old
                    // key and GetIdentity keeps returning it.
                    this.ValidateProperty("Id", value);
                    this._id = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? JobCustRespEmpId {
            get {
                return this._jobCustRespEmpId;
            }
            set {
                // JobCustRespEmpId, JobRespEmpId, RespEmpId, ProductionManagerEmpId,
                // SalesManagerEmpId and EmpId each hold their own number. None of them is filled
                // from another in this class.
                if ((this._jobCustRespEmpId != value)) {
                    this.RaiseDataMemberChanging("JobCustRespEmpId");
                    this.ValidateProperty("JobCustRespEmpId", value);
                    this._jobCustRespEmpId = value;
                    this.RaiseDataMemberChanged("JobCustRespEmpId");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? JobId {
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
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? JobRespEmpId {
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
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? JobTypeId {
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
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? JournNo {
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
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? OldEmpId {
            get {
                return this._oldEmpId;
            }
            set {
                // OldEmpId changes only through this setter. Assigning a new EmpId does not move
                // the previous value into OldEmpId.
                if ((this._oldEmpId != value)) {
                    this.RaiseDataMemberChanging("OldEmpId");
                    this.ValidateProperty("OldEmpId", value);
                    this._oldEmpId = value;
                    this.RaiseDataMemberChanged("OldEmpId");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? PlatformId {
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
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> PostDate {
            get {
                return this._postDate;
            }
            set {
                // DateTime equality ignores Kind, so assigning a date with the same ticks but a
                // different Kind counts as unchanged. The stored value then keeps its earlier Kind
                // and no notice is raised.
                if ((this._postDate != value)) {
                    this.RaiseDataMemberChanging("PostDate");
                    this.ValidateProperty("PostDate", value);
                    this._postDate = value;
                    this.RaiseDataMemberChanged("PostDate");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? PostId {
            get {
                return this._postId;
            }
            set {
                if ((this._postId != value)) {
                    this.RaiseDataMemberChanging("PostId");
                    this.ValidateProperty("PostId", value);
                    this._postId = value;
                    this.RaiseDataMemberChanged("PostId");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? PracticeAreaId {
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
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? ProductId {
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
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? ProductionManagerEmpId {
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
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? ProfitCenterId {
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
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? ProjectId {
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
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? QualityLevelId {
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
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? RefId {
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
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? RefSubType {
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
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? RefType {
            get {
                return this._refType;
            }
            set {
                // RefType, RefSubType and RefId are independent int? values, and RefTypeDescr is a
                // separate string. Setting RefType does not refresh RefTypeDescr, so the
                // description only matches when both are set together.
                if ((this._refType != value)) {
                    this.RaiseDataMemberChanging("RefType");
                    this.ValidateProperty("RefType", value);
                    this._refType = value;
                    this.RaiseDataMemberChanged("RefType");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> RegDate {
            get {
                return this._regDate;
            }
            set {
                // Lifted comparison applies to dates as well. Replacing a set RegDate with null is
                // a change and runs both notices, while null over null does nothing.
                if ((this._regDate != value)) {
                    this.RaiseDataMemberChanging("RegDate");
                    this.ValidateProperty("RegDate", value);
                    this._regDate = value;
                    this.RaiseDataMemberChanged("RegDate");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? RegionId {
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
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? RespEmpId {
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
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? SalesManagerEmpId {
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
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? TeamId {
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
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? TechnologyId {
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
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Txt {
            get {
                return this._txt;
            }
            set {
                // string != is an ordinal, case-sensitive comparison. Changing only letter case,
                // such as "Rent" to "rent", is a real change that runs validation and both
                // notices.
                if ((this._txt != value)) {
                    this.RaiseDataMemberChanging("Txt");
                    this.ValidateProperty("Txt", value);
                    this._txt = value;
                    this.RaiseDataMemberChanged("Txt");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? VatRefAmt {
            get {
                return this._vatRefAmt;
            }
            set {
                // For decimal?, null and 0 differ, so setting VatRefAmt from null to 0 runs the
                // full setter. Going from 0 to 0.00 does not, because the values are numerically
                // equal.
                if ((this._vatRefAmt != value)) {
                    this.RaiseDataMemberChanging("VatRefAmt");
                    this.ValidateProperty("VatRefAmt", value);
                    this._vatRefAmt = value;
                    this.RaiseDataMemberChanged("VatRefAmt");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> VouchDate {
            get {
                return this._vouchDate;
            }
            set {
                // VouchDate follows the same tick-only comparison as PostDate and RegDate.
                // Time-of-day differences count as changes, but a Kind-only difference does not.
                if ((this._vouchDate != value)) {
                    this.RaiseDataMemberChanging("VouchDate");
                    this.ValidateProperty("VouchDate", value);
                    this._vouchDate = value;
                    this.RaiseDataMemberChanged("VouchDate");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VoucherFileName {
            get {
                return this._voucherFileName;
            }
            set {
                // VoucherFileName is held as plain text. Nothing in this class opens the file it
                // names or checks that the file exists.
                if ((this._voucherFileName != value)) {
                    this.RaiseDataMemberChanging("VoucherFileName");
                    this.ValidateProperty("VoucherFileName", value);
                    this._voucherFileName = value;
                    this.RaiseDataMemberChanged("VoucherFileName");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VouchNo {
            get {
                return this._vouchNo;
            }
            set {
                // VouchNo is a string while JournNo is an int?, so the two compare differently.
                // Voucher numbers compare by exact text, where "007" and "7" differ; journal
                // numbers compare by value.
                if ((this._vouchNo != value)) {
                    this.RaiseDataMemberChanging("VouchNo");
                    this.ValidateProperty("VouchNo", value);
                    this._vouchNo = value;
                    this.RaiseDataMemberChanged("VouchNo");
                }
            }
        }
        /// <summary>
        /// Returns _id boxed as the identity object used by the Entity base. Two instances with the
        /// same Id give identities that compare equal with Equals, and every instance with an unset
        /// key gives 0.
        /// </summary>
        public override object GetIdentity() {
            return this._id;
        }
    }
}
