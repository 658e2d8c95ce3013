/*
 * Holds one row of imported journal data as a client-side RIA Services entity. The row carries
 * account, amount, VAT, currency, dimension, payment, date and free-text values, keyed by a
 * database-assigned RowId. Each public property wraps one private backing field. Every setter
 * except RowId's does the same five steps: compare old and new values, raise the changing notice,
 * validate the incoming value, store it, and raise the changed notice. Through those steps the
 * base Entity tracks edits and original values. GetIdentity reads the same field RowId writes, so
 * the entity's identity always matches the stored key.
 */
namespace WorkBook.Server.Services.DataImport {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// The 'FinJournalFileImportData' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.DataImport")]
    public sealed class FinJournalFileImportData : Entity {
        
        /// <summary>
        /// Backing fields for the properties below. None is initialized, so a freshly constructed
        /// instance holds null in every string and Nullable field, 0 in every int field and false
        /// in the single bool field. The fields are declared in string order of their names, not
        /// grouped by meaning.
        /// </summary>
        private string _accNo;
        
        private string _actVatCd;
        
        private Nullable<int> _actVatId;
        
        private Nullable<decimal> _amount;
        
        private Nullable<decimal> _amountCurr;
        
        private string _arpVatCd;
        
        private Nullable<int> _arpVatId;
        
        private string _bankAccNo;
        
        private string _bankRegNo;
        
        private string _bulkData;
        
        private Nullable<int> _countryId;
        
        private string _currCd;
        
        private Nullable<decimal> _currRate;
        
        private Nullable<int> _custId;
        
        private Nullable<int> _depId;
        
        private Nullable<int> _dim1;
        
        /// <summary>
        /// Declared between _dim1 and _dim2 because the names sort as strings, where "dim10" comes
        /// before "dim2". The same ordering puts _field10 through _field19 before _field2.
        /// </summary>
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
        
        private Nullable<System.DateTime> _dueDate;
        
        private Nullable<int> _empDepId;
        
        private Nullable<int> _empId;
        
        private Nullable<int> _entryType;
        
        private string _field1;
        
        private string _field10;
        
        private string _field11;
        
        private string _field12;
        
        private string _field13;
        
        private string _field14;
        
        private string _field15;
        
        private string _field16;
        
        private string _field17;
        
        private string _field18;
        
        private string _field19;
        
        private string _field2;
        
        private string _field20;
        
        private string _field21;
        
        private string _field22;
        
        private string _field23;
        
        private string _field24;
        
        private string _field25;
        
        private string _field26;
        
        private string _field27;
        
        private string _field28;
        
        private string _field29;
        
        private string _field3;
        
        private string _field30;
        
        private string _field31;
        
        private string _field32;
        
        private string _field33;
        
        private string _field34;
        
        private string _field35;
        
        private string _field36;
        
        private string _field37;
        
        private string _field38;
        
        private string _field39;
        
        private string _field4;
        
        private string _field40;
        
        private string _field41;
        
        private string _field42;
        
        private string _field43;
        
        private string _field44;
        
        private string _field45;
        
        private string _field46;
        
        private string _field47;
        
        private string _field48;
        
        private string _field49;
        
        private string _field5;
        
        private string _field50;
        
        private string _field6;
        
        private string _field7;
        
        private string _field8;
        
        private string _field9;
        
        private string _ibanNo;
        
        /// <summary>
        /// One of five non-nullable int fields, together with _lineNum, _rowId, _seqNum and
        /// _userId. An unset value here reads as 0, never null, so 0 cannot be told apart from "not
        /// supplied".
        /// </summary>
        private int _importId;
        
        private string _invoiceNo;
        
        private Nullable<int> _jobCustRespEmpId;
        
        private Nullable<int> _jobId;
        
        private Nullable<int> _jobRespEmpId;
        
        private Nullable<int> _jobTypeId;
        
        private int _lineNum;
        
        private string _offAccNo;
        
        private Nullable<int> _offEntryType;
        
        private string _payCreditorNum;
        
        private string _payIdentifyingNum;
        
        private Nullable<int> _payMethodId;
        
        private Nullable<int> _payModeId;
        
        private Nullable<int> _platformId;
        
        private Nullable<System.DateTime> _postDate;
        
        private string _postText;
        
        private Nullable<int> _productId;
        
        private Nullable<int> _projectId;
        
        private Nullable<int> _qualityLevelId;
        
        private Nullable<int> _regionId;
        
        /// <summary>
        /// Stores the entity key. Both the RowId property and GetIdentity read this field directly,
        /// so they always agree.
        /// </summary>
        private int _rowId;
        
        private int _seqNum;
        
        private string _swiftNo;
        
        private Nullable<int> _teamId;
        
        private int _userId;
        
        private Nullable<decimal> _vatAmt;
        
        private Nullable<decimal> _vatAmtCurr;
        
        /// <summary>
        /// The only bool member. A new instance reads false here until a caller assigns true.
        /// </summary>
        private bool _vatIsAmountIncl;
        
        private Nullable<System.DateTime> _vouchDate;
        
        private string _vouchNo;
        
        /// <summary>
        /// Creates new FinJournalFileImportData instance.
        /// </summary>
        public FinJournalFileImportData() {
        }
        
        /// <summary>
        /// RoundtripOriginal sends the value loaded from the server back along with updates.
        /// ConcurrencyCheck makes the value take part in optimistic concurrency checks. DataMember
        /// serializes it under the property name. StringLength(50) caps the text: null and any
        /// string of up to 50 characters pass, while a 51-character account number fails
        /// validation.
        /// </summary>
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(50)]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public string AccNo {
            // Reads the backing field as stored. Reading never validates and raises no
            // notification.
            get {
                return this._accNo;
            }
            set {
                // String != compares ordinally and case-sensitively. Assigning "4000" over "4000"
                // is a no-op with no events, but "abc" over "ABC", or "" over null, counts as a
                // change and runs the whole sequence below.
                if ((this._accNo != value)) {
                    // Raised while the old value is still in the field, so the base Entity sees
                    // the pending edit before anything is overwritten. Moving this after the
                    // assignment would hand the tracking code the new value instead of the old
                    // one.
                    this.RaiseDataMemberChanging("AccNo");
                    // Checks the incoming value against this property's attributes, here the
                    // 50-character limit, before it is stored. The property name is passed as a
                    // string literal in three places in this setter, so renaming the property
                    // means updating every literal to match.
                    this.ValidateProperty("AccNo", value);
                    // The field is written only after validation has run on the value.
                    this._accNo = value;
                    // Raised after the store, so any listener that reads AccNo in response sees
                    // the new value.
                    this.RaiseDataMemberChanged("AccNo");
                }
            }
        }
        
        /// <summary>
        /// Limited to 25 characters, half of AccNo's 50. A 26-character code fails the StringLength
        /// check when ValidateProperty runs.
        /// </summary>
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(25)]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public string ActVatCd {
            // Plain read of the cached code; nothing is looked up or derived from ActVatId.
            get {
                return this._actVatCd;
            }
            set {
                if ((this._actVatCd != value)) {
                    this.RaiseDataMemberChanging("ActVatCd");
                    this.ValidateProperty("ActVatCd", value);
                    this._actVatCd = value;
                    this.RaiseDataMemberChanged("ActVatCd");
                }
            }
        }
        
        /// <summary>
        /// Nullable int with no range attribute, so any int value passes validation. null and 0 are
        /// distinct values here: moving from null to 0 counts as a change and raises both notices.
        /// </summary>
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public Nullable<int> ActVatId {
            get {
                return this._actVatId;
            }
            set {
                // The lifted != on Nullable<int> treats two nulls as equal, so assigning null over
                // null does nothing, while 5 over null or null over 5 is a change.
                if ((this._actVatId != value)) {
                    this.RaiseDataMemberChanging("ActVatId");
                    this.ValidateProperty("ActVatId", value);
                    // Stores the id independently of ActVatCd. Setting the id never updates the
                    // code, and setting the code never updates the id.
                    this._actVatId = value;
                    this.RaiseDataMemberChanged("ActVatId");
                }
            }
        }
        
        /// <summary>
        /// Nullable decimal with no range or precision attribute, so negative amounts, zero and
        /// null all pass ValidateProperty.
        /// </summary>
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public Nullable<decimal> Amount {
            get {
                return this._amount;
            }
            set {
                // Decimal equality ignores scale, so assigning 100.00m when 100.0m is stored is
                // not a change. No event is raised, and the stored value keeps its single decimal
                // place.
                if ((this._amount != value)) {
                    this.RaiseDataMemberChanging("Amount");
                    this.ValidateProperty("Amount", value);
                    this._amount = value;
                    this.RaiseDataMemberChanged("Amount");
                }
            }
        }
        
        /// <summary>
        /// Held separately from Amount and CurrRate. Nothing in this class computes one from the
        /// others, so setting CurrRate to 7.5 leaves both amounts exactly as they were.
        /// </summary>
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public Nullable<decimal> AmountCurr {
            get {
                return this._amountCurr;
            }
            set {
                // Same lifted decimal comparison as Amount: null to null is skipped, and null to
                // 0m is a change.
                if ((this._amountCurr != value)) {
                    this.RaiseDataMemberChanging("AmountCurr");
                    this.ValidateProperty("AmountCurr", value);
                    this._amountCurr = value;
                    this.RaiseDataMemberChanged("AmountCurr");
                }
            }
        }
        
        /// <summary>
        /// Same 25-character cap as ActVatCd. The attributes are listed in a different order than
        /// on ActVatCd, which has no effect on their meaning.
        /// </summary>
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [StringLengthAttribute(25)]
        public string ArpVatCd {
            get {
                return this._arpVatCd;
            }
            set {
                if ((this._arpVatCd != value)) {
                    this.RaiseDataMemberChanging("ArpVatCd");
                    this.ValidateProperty("ArpVatCd", value);
                    // Stored separately from ActVatCd; nothing in this setter reads or changes
                    // ActVatCd.
                    this._arpVatCd = value;
                    this.RaiseDataMemberChanged("ArpVatCd");
                }
            }
        }
        
        /// <summary>
        /// Paired with ArpVatCd only by name; setting it leaves ArpVatCd untouched.
        /// </summary>
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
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
        /// Up to 50 characters, the same limit as IbanNo. A value with embedded spaces counts every
        /// space toward that limit.
        /// </summary>
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [StringLengthAttribute(50)]
        public string BankAccNo {
            get {
                return this._bankAccNo;
            }
            set {
                if ((this._bankAccNo != value)) {
                    this.RaiseDataMemberChanging("BankAccNo");
                    this.ValidateProperty("BankAccNo", value);
                    this._bankAccNo = value;
                    this.RaiseDataMemberChanged("BankAccNo");
                }
            }
        }
        
        /// <summary>
        /// The shortest limit among the bank fields, at 20 characters. A 21-character registration
        /// number fails validation, while the same string would fit BankAccNo's 50.
        /// </summary>
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [StringLengthAttribute(20)]
        public string BankRegNo {
            get {
                return this._bankRegNo;
            }
            set {
                if ((this._bankRegNo != value)) {
                    this.RaiseDataMemberChanging("BankRegNo");
                    this.ValidateProperty("BankRegNo", value);
                    this._bankRegNo = value;
                    this.RaiseDataMemberChanged("BankRegNo");
                }
            }
        }
        
        /// <summary>
        /// The only property besides RowId without ConcurrencyCheck, and it has no StringLength
        /// either. Its value therefore stays out of the concurrency comparison, and a string of any
        /// length passes ValidateProperty. It is still round-tripped and serialized like the
        /// others.
        /// </summary>
        [RoundtripOriginalAttribute()]
        [DataMemberAttribute()]
        public string BulkData {
            get {
                return this._bulkData;
            }
            set {
                // Ordinal comparison on a possibly long string: an identical copy skips the
                // events, but any single differing character triggers the full
                // changing-validate-store-changed sequence.
                if ((this._bulkData != value)) {
                    this.RaiseDataMemberChanging("BulkData");
                    this.ValidateProperty("BulkData", value);
                    this._bulkData = value;
                    this.RaiseDataMemberChanged("BulkData");
                }
            }
        }
        
        /// <summary>
        /// Nullable int without a range attribute; negative ids are accepted unchanged.
        /// </summary>
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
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
        /// Limited to 10 characters. A three-letter code passes easily, while an 11-character value
        /// fails. Case is kept as given, so "eur" and "EUR" are different values to the change
        /// check.
        /// </summary>
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [StringLengthAttribute(10)]
        public string CurrCd {
            get {
                return this._currCd;
            }
            set {
                if ((this._currCd != value)) {
                    this.RaiseDataMemberChanging("CurrCd");
                    this.ValidateProperty("CurrCd", value);
                    this._currCd = value;
                    this.RaiseDataMemberChanged("CurrCd");
                }
            }
        }
        
        /// <summary>
        /// Nullable decimal without a range attribute, so zero, negative and null rates all pass
        /// ValidateProperty. Nothing here multiplies it into AmountCurr or Amount.
        /// </summary>
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public Nullable<decimal> CurrRate {
            get {
                return this._currRate;
            }
            set {
                if ((this._currRate != value)) {
                    this.RaiseDataMemberChanging("CurrRate");
                    this.ValidateProperty("CurrRate", value);
                    this._currRate = value;
                    this.RaiseDataMemberChanged("CurrRate");
                }
            }
        }
        
        /// <summary>
        /// Nullable int id. Clearing it means assigning null; assigning 0 stores a real zero that
        /// differs from null.
        /// </summary>
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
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
        /// Independent of EmpDepId. The two ids are stored and tracked separately, and neither
        /// setter touches the other.
        /// </summary>
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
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
        /// First of ten nullable int slots, Dim1 to Dim10, that are built identically. Each one
        /// tracks changes on its own, so editing Dim3 raises notices only for Dim3.
        /// </summary>
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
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
        /// Placed after Dim1 because members are ordered by name as strings. Its behaviour is the
        /// same as every other Dim slot.
        /// </summary>
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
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
        /// Null means the slot carries no value. Assigning 0 instead stores a real zero that the
        /// change check treats as different from null.
        /// </summary>
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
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
        
        /// <summary>
        /// No validation attribute applies here, so ValidateProperty has no rule that rejects an
        /// int value for this slot.
        /// </summary>
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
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
        /// Declared with RoundtripOriginal, so the value first loaded from the server goes back
        /// with any update to this entity.
        /// </summary>
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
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
        
        /// <summary>
        /// Marked ConcurrencyCheck like the other Dim slots, so the value takes part in optimistic
        /// concurrency checks when changes are submitted.
        /// </summary>
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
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
        
        /// <summary>
        /// Assigning the same int twice raises events only the first time, because the second
        /// assignment fails the != check.
        /// </summary>
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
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
        /// The name passed to the three calls in this setter must stay "Dim7". A mismatched literal
        /// would report the change under a different member name.
        /// </summary>
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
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
        
        /// <summary>
        /// Stored as given with no mapping; any translation of the number into a dimension value
        /// happens outside this class.
        /// </summary>
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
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
        
        /// <summary>
        /// Last of the Dim slots in declaration order because of string sorting ("Dim9" sorts after
        /// "Dim10").
        /// </summary>
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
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
        /// Nullable int id with the standard setter sequence and no range check.
        /// </summary>
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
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
        /// Nullable DateTime with no range attribute, so past and future dates both pass
        /// ValidateProperty.
        /// </summary>
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public Nullable<System.DateTime> DueDate {
            get {
                return this._dueDate;
            }
            set {
                // DateTime equality compares ticks only and ignores Kind. Replacing a stored local
                // time with a UTC value of the same ticks is therefore not a change, and the
                // stored Kind stays as it was.
                if ((this._dueDate != value)) {
                    this.RaiseDataMemberChanging("DueDate");
                    this.ValidateProperty("DueDate", value);
                    this._dueDate = value;
                    this.RaiseDataMemberChanged("DueDate");
                }
            }
        }
        
        /// <summary>
        /// Stored apart from EmpId and DepId; none of the three is derived from the others.
        /// </summary>
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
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
        /// Nullable int; null and 0 are distinct to the change check.
        /// </summary>
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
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
        /// Nullable int with no range check, so any int, including a negative one, is accepted.
        /// </summary>
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public Nullable<int> EntryType {
            get {
                return this._entryType;
            }
            set {
                if ((this._entryType != value)) {
                    this.RaiseDataMemberChanging("EntryType");
                    this.ValidateProperty("EntryType", value);
                    this._entryType = value;
                    this.RaiseDataMemberChanged("EntryType");
                }
            }
        }
        
        /// <summary>
        /// First of fifty free-text slots, Field1 to Field50. None of them has a StringLength
        /// attribute, so ValidateProperty applies no length limit, unlike the named text properties
        /// such as PostText.
        /// </summary>
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public string Field1 {
            get {
                return this._field1;
            }
            set {
                // Ordinal comparison: a trailing space makes "x " differ from "x", so assigning
                // either over the other raises both notices.
                if ((this._field1 != value)) {
                    this.RaiseDataMemberChanging("Field1");
                    this.ValidateProperty("Field1", value);
                    this._field1 = value;
                    this.RaiseDataMemberChanged("Field1");
                }
            }
        }
        
        /// <summary>
        /// Follows Field1 in declaration order because names sort as strings: Field1, Field10 to
        /// Field19, Field2, Field20 and so on.
        /// </summary>
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public string Field10 {
            get {
                return this._field10;
            }
            set {
                if ((this._field10 != value)) {
                    this.RaiseDataMemberChanging("Field10");
                    this.ValidateProperty("Field10", value);
                    this._field10 = value;
                    this.RaiseDataMemberChanged("Field10");
                }
            }
        }
        
        /// <summary>
        /// All fifty Field slots are marked ConcurrencyCheck, so each one's value takes part in
        /// optimistic concurrency checks.
        /// </summary>
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public string Field11 {
            get {
                return this._field11;
            }
            set {
                if ((this._field11 != value)) {
                    this.RaiseDataMemberChanging("Field11");
                    this.ValidateProperty("Field11", value);
                    this._field11 = value;
                    this.RaiseDataMemberChanged("Field11");
                }
            }
        }
        
        /// <summary>
        /// Accepts null, empty or any length of text; only the change check decides whether notices
        /// fire.
        /// </summary>
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public string Field12 {
            get {
                return this._field12;
            }
            set {
                if ((this._field12 != value)) {
                    this.RaiseDataMemberChanging("Field12");
                    this.ValidateProperty("Field12", value);
                    this._field12 = value;
                    this.RaiseDataMemberChanged("Field12");
                }
            }
        }
        
        /// <summary>
        /// Round-tripped like the other slots, so its original value travels back with an update
        /// even if only another property changed.
        /// </summary>
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public string Field13 {
            get {
                return this._field13;
            }
            set {
                if ((this._field13 != value)) {
                    this.RaiseDataMemberChanging("Field13");
                    this.ValidateProperty("Field13", value);
                    this._field13 = value;
                    this.RaiseDataMemberChanged("Field13");
                }
            }
        }
        
        /// <summary>
        /// Serialized under the name Field14. Renaming the property changes the data member name on
        /// the wire.
        /// </summary>
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public string Field14 {
            get {
                return this._field14;
            }
            set {
                if ((this._field14 != value)) {
                    this.RaiseDataMemberChanging("Field14");
                    this.ValidateProperty("Field14", value);
                    this._field14 = value;
                    this.RaiseDataMemberChanged("Field14");
                }
            }
        }
        
        /// <summary>
        /// Assigning null over a stored empty string counts as a change, because null != "".
        /// </summary>
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public string Field15 {
            get {
                return this._field15;
            }
            set {
                if ((this._field15 != value)) {
                    this.RaiseDataMemberChanging("Field15");
                    this.ValidateProperty("Field15", value);
                    this._field15 = value;
                    this.RaiseDataMemberChanged("Field15");
                }
            }
        }
        
        /// <summary>
        /// Same five-step setter as every other slot; no slot reads or writes another slot.
        /// </summary>
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public string Field16 {
            get {
                return this._field16;
            }
            set {
                if ((this._field16 != value)) {
                    this.RaiseDataMemberChanging("Field16");
                    this.ValidateProperty("Field16", value);
                    this._field16 = value;
                    this.RaiseDataMemberChanged("Field16");
                }
            }
        }
        
        /// <summary>
        /// No trimming or normalization is applied; the exact string assigned is the exact string
        /// stored.
        /// </summary>
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public string Field17 {
            get {
                return this._field17;
            }
            set {
                if ((this._field17 != value)) {
                    this.RaiseDataMemberChanging("Field17");
                    this.ValidateProperty("Field17", value);
                    this._field17 = value;
                    this.RaiseDataMemberChanged("Field17");
                }
            }
        }
        
        /// <summary>
        /// Reading it never triggers validation; ValidateProperty runs only inside the setter.
        /// </summary>
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public string Field18 {
            get {
                return this._field18;
            }
            set {
                if ((this._field18 != value)) {
                    this.RaiseDataMemberChanging("Field18");
                    this.ValidateProperty("Field18", value);
                    this._field18 = value;
                    this.RaiseDataMemberChanged("Field18");
                }
            }
        }
        
        /// <summary>
        /// Last of the Field1x group in declaration order.
        /// </summary>
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public string Field19 {
            get {
                return this._field19;
            }
            set {
                if ((this._field19 != value)) {
                    this.RaiseDataMemberChanging("Field19");
                    this.ValidateProperty("Field19", value);
                    this._field19 = value;
                    this.RaiseDataMemberChanged("Field19");
                }
            }
        }
        
        /// <summary>
        /// Sorted after Field19 by name; its behaviour matches Field1.
        /// </summary>
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public string Field2 {
            get {
                return this._field2;
            }
            set {
                if ((this._field2 != value)) {
                    this.RaiseDataMemberChanging("Field2");
                    this.ValidateProperty("Field2", value);
                    this._field2 = value;
                    this.RaiseDataMemberChanged("Field2");
                }
            }
        }
        
        /// <summary>
        /// Same unbounded text slot. A value longer than any named property's limit still passes
        /// here.
        /// </summary>
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public string Field20 {
            get {
                return this._field20;
            }
            set {
                if ((this._field20 != value)) {
                    this.RaiseDataMemberChanging("Field20");
                    this.ValidateProperty("Field20", value);
                    this._field20 = value;
                    this.RaiseDataMemberChanged("Field20");
                }
            }
        }
        
        /// <summary>
        /// Change notice order matches the other slots: changing, validate, store, changed.
        /// </summary>
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public string Field21 {
            get {
                return this._field21;
            }
            set {
                if ((this._field21 != value)) {
                    this.RaiseDataMemberChanging("Field21");
                    this.ValidateProperty("Field21", value);
                    this._field21 = value;
                    this.RaiseDataMemberChanged("Field21");
                }
            }
        }
        
        /// <summary>
        /// Case-sensitive comparison: assigning "a" over "A" is a change and raises both notices.
        /// </summary>
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public string Field22 {
            get {
                return this._field22;
            }
            set {
                if ((this._field22 != value)) {
                    this.RaiseDataMemberChanging("Field22");
                    this.ValidateProperty("Field22", value);
                    this._field22 = value;
                    this.RaiseDataMemberChanged("Field22");
                }
            }
        }
        
        /// <summary>
        /// Holds whatever text it is given, including whitespace-only strings.
        /// </summary>
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public string Field23 {
            get {
                return this._field23;
            }
            set {
                if ((this._field23 != value)) {
                    this.RaiseDataMemberChanging("Field23");
                    this.ValidateProperty("Field23", value);
                    this._field23 = value;
                    this.RaiseDataMemberChanged("Field23");
                }
            }
        }
        
        /// <summary>
        /// Part of the concurrency-checked set, like every Field slot.
        /// </summary>
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public string Field24 {
            get {
                return this._field24;
            }
            set {
                if ((this._field24 != value)) {
                    this.RaiseDataMemberChanging("Field24");
                    this.ValidateProperty("Field24", value);
                    this._field24 = value;
                    this.RaiseDataMemberChanged("Field24");
                }
            }
        }
        
        /// <summary>
        /// Validation here uses only the empty attribute set of this slot, so every string passes.
        /// </summary>
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public string Field25 {
            get {
                return this._field25;
            }
            set {
                if ((this._field25 != value)) {
                    this.RaiseDataMemberChanging("Field25");
                    this.ValidateProperty("Field25", value);
                    this._field25 = value;
                    this.RaiseDataMemberChanged("Field25");
                }
            }
        }
        
        /// <summary>
        /// Notices carry the literal "Field26"; that literal must stay equal to the property name.
        /// </summary>
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public string Field26 {
            get {
                return this._field26;
            }
            set {
                if ((this._field26 != value)) {
                    this.RaiseDataMemberChanging("Field26");
                    this.ValidateProperty("Field26", value);
                    this._field26 = value;
                    this.RaiseDataMemberChanged("Field26");
                }
            }
        }
        
        /// <summary>
        /// Round-tripped original value is kept for this slot as for its neighbours.
        /// </summary>
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public string Field27 {
            get {
                return this._field27;
            }
            set {
                if ((this._field27 != value)) {
                    this.RaiseDataMemberChanging("Field27");
                    this.ValidateProperty("Field27", value);
                    this._field27 = value;
                    this.RaiseDataMemberChanged("Field27");
                }
            }
        }
        
        /// <summary>
        /// Assigning an identical string is a no-op with no events raised.
        /// </summary>
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public string Field28 {
            get {
                return this._field28;
            }
            set {
                if ((this._field28 != value)) {
                    this.RaiseDataMemberChanging("Field28");
                    this.ValidateProperty("Field28", value);
                    this._field28 = value;
                    this.RaiseDataMemberChanged("Field28");
                }
            }
        }
        
        /// <summary>
        /// Stored as given, without any length cap.
        /// </summary>
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public string Field29 {
            get {
                return this._field29;
            }
            set {
                if ((this._field29 != value)) {
                    this.RaiseDataMemberChanging("Field29");
                    this.ValidateProperty("Field29", value);
                    this._field29 = value;
                    this.RaiseDataMemberChanged("Field29");
                }
            }
        }
        
        /// <summary>
        /// Sorted after Field29 by string order; it behaves like every other slot.
        /// </summary>
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public string Field3 {
            get {
                return this._field3;
            }
            set {
                if ((this._field3 != value)) {
                    this.RaiseDataMemberChanging("Field3");
                    this.ValidateProperty("Field3", value);
                    this._field3 = value;
                    this.RaiseDataMemberChanged("Field3");
                }
            }
        }
        
        /// <summary>
        /// Free-text slot with the standard setter sequence.
        /// </summary>
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public string Field30 {
            get {
                return this._field30;
            }
            set {
                if ((this._field30 != value)) {
                    this.RaiseDataMemberChanging("Field30");
                    this.ValidateProperty("Field30", value);
                    this._field30 = value;
                    this.RaiseDataMemberChanged("Field30");
                }
            }
        }
        
        /// <summary>
        /// No attribute limits its content; only the change check guards the setter.
        /// </summary>
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public string Field31 {
            get {
                return this._field31;
            }
            set {
                if ((this._field31 != value)) {
                    this.RaiseDataMemberChanging("Field31");
                    this.ValidateProperty("Field31", value);
                    this._field31 = value;
                    this.RaiseDataMemberChanged("Field31");
                }
            }
        }
        
        /// <summary>
        /// Serialized as Field32 through DataMember.
        /// </summary>
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public string Field32 {
            get {
                return this._field32;
            }
            set {
                if ((this._field32 != value)) {
                    this.RaiseDataMemberChanging("Field32");
                    this.ValidateProperty("Field32", value);
                    this._field32 = value;
                    this.RaiseDataMemberChanged("Field32");
                }
            }
        }
        
        /// <summary>
        /// null to "" and "" to null both count as changes.
        /// </summary>
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public string Field33 {
            get {
                return this._field33;
            }
            set {
                if ((this._field33 != value)) {
                    this.RaiseDataMemberChanging("Field33");
                    this.ValidateProperty("Field33", value);
                    this._field33 = value;
                    this.RaiseDataMemberChanged("Field33");
                }
            }
        }
        
        /// <summary>
        /// Ordinal comparison, so strings that differ only in Unicode form are treated as
        /// different.
        /// </summary>
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public string Field34 {
            get {
                return this._field34;
            }
            set {
                if ((this._field34 != value)) {
                    this.RaiseDataMemberChanging("Field34");
                    this.ValidateProperty("Field34", value);
                    this._field34 = value;
                    this.RaiseDataMemberChanged("Field34");
                }
            }
        }
        
        /// <summary>
        /// Concurrency-checked and round-tripped, like every numbered slot.
        /// </summary>
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public string Field35 {
            get {
                return this._field35;
            }
            set {
                if ((this._field35 != value)) {
                    this.RaiseDataMemberChanging("Field35");
                    this.ValidateProperty("Field35", value);
                    this._field35 = value;
                    this.RaiseDataMemberChanged("Field35");
                }
            }
        }
        
        /// <summary>
        /// Setting it raises notices only for Field36; no other slot is affected.
        /// </summary>
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public string Field36 {
            get {
                return this._field36;
            }
            set {
                if ((this._field36 != value)) {
                    this.RaiseDataMemberChanging("Field36");
                    this.ValidateProperty("Field36", value);
                    this._field36 = value;
                    this.RaiseDataMemberChanged("Field36");
                }
            }
        }
        
        /// <summary>
        /// Unbounded length; validation never rejects it on size.
        /// </summary>
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public string Field37 {
            get {
                return this._field37;
            }
            set {
                if ((this._field37 != value)) {
                    this.RaiseDataMemberChanging("Field37");
                    this.ValidateProperty("Field37", value);
                    this._field37 = value;
                    this.RaiseDataMemberChanged("Field37");
                }
            }
        }
        
        /// <summary>
        /// Same five-step setter.
        /// </summary>
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public string Field38 {
            get {
                return this._field38;
            }
            set {
                if ((this._field38 != value)) {
                    this.RaiseDataMemberChanging("Field38");
                    this.ValidateProperty("Field38", value);
                    this._field38 = value;
                    this.RaiseDataMemberChanged("Field38");
                }
            }
        }
        
        /// <summary>
        /// Last slot of the Field3x group in declaration order.
        /// </summary>
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public string Field39 {
            get {
                return this._field39;
            }
            set {
                if ((this._field39 != value)) {
                    this.RaiseDataMemberChanging("Field39");
                    this.ValidateProperty("Field39", value);
                    this._field39 = value;
                    this.RaiseDataMemberChanged("Field39");
                }
            }
        }
        
        /// <summary>
        /// Sorted after Field39 by name; behaviour is the same as Field1.
        /// </summary>
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public string Field4 {
            get {
                return this._field4;
            }
            set {
                if ((this._field4 != value)) {
                    this.RaiseDataMemberChanging("Field4");
                    this.ValidateProperty("Field4", value);
                    this._field4 = value;
                    this.RaiseDataMemberChanged("Field4");
                }
            }
        }
        
        /// <summary>
        /// Free-text slot without a length limit.
        /// </summary>
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public string Field40 {
            get {
                return this._field40;
            }
            set {
                if ((this._field40 != value)) {
                    this.RaiseDataMemberChanging("Field40");
                    this.ValidateProperty("Field40", value);
                    this._field40 = value;
                    this.RaiseDataMemberChanged("Field40");
                }
            }
        }
        
        /// <summary>
        /// Equal strings skip the events; different strings run the full sequence.
        /// </summary>
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public string Field41 {
            get {
                return this._field41;
            }
            set {
                if ((this._field41 != value)) {
                    this.RaiseDataMemberChanging("Field41");
                    this.ValidateProperty("Field41", value);
                    this._field41 = value;
                    this.RaiseDataMemberChanged("Field41");
                }
            }
        }
        
        /// <summary>
        /// Carries its own original value for round-tripping.
        /// </summary>
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public string Field42 {
            get {
                return this._field42;
            }
            set {
                if ((this._field42 != value)) {
                    this.RaiseDataMemberChanging("Field42");
                    this.ValidateProperty("Field42", value);
                    this._field42 = value;
                    this.RaiseDataMemberChanged("Field42");
                }
            }
        }
        
        /// <summary>
        /// No normalization: leading and trailing spaces are stored as given.
        /// </summary>
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public string Field43 {
            get {
                return this._field43;
            }
            set {
                if ((this._field43 != value)) {
                    this.RaiseDataMemberChanging("Field43");
                    this.ValidateProperty("Field43", value);
                    this._field43 = value;
                    this.RaiseDataMemberChanged("Field43");
                }
            }
        }
        
        /// <summary>
        /// Literal "Field44" appears three times in the setter and must match the property name.
        /// </summary>
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public string Field44 {
            get {
                return this._field44;
            }
            set {
                if ((this._field44 != value)) {
                    this.RaiseDataMemberChanging("Field44");
                    this.ValidateProperty("Field44", value);
                    this._field44 = value;
                    this.RaiseDataMemberChanged("Field44");
                }
            }
        }
        
        /// <summary>
        /// Concurrency-checked slot with no length rule.
        /// </summary>
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public string Field45 {
            get {
                return this._field45;
            }
            set {
                if ((this._field45 != value)) {
                    this.RaiseDataMemberChanging("Field45");
                    this.ValidateProperty("Field45", value);
                    this._field45 = value;
                    this.RaiseDataMemberChanged("Field45");
                }
            }
        }
        
        /// <summary>
        /// Stores any string, including null.
        /// </summary>
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public string Field46 {
            get {
                return this._field46;
            }
            set {
                if ((this._field46 != value)) {
                    this.RaiseDataMemberChanging("Field46");
                    this.ValidateProperty("Field46", value);
                    this._field46 = value;
                    this.RaiseDataMemberChanged("Field46");
                }
            }
        }
        
        /// <summary>
        /// Same standard setter sequence.
        /// </summary>
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public string Field47 {
            get {
                return this._field47;
            }
            set {
                if ((this._field47 != value)) {
                    this.RaiseDataMemberChanging("Field47");
                    this.ValidateProperty("Field47", value);
                    this._field47 = value;
                    this.RaiseDataMemberChanged("Field47");
                }
            }
        }
        
        /// <summary>
        /// Serialized under its own property name.
        /// </summary>
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public string Field48 {
            get {
                return this._field48;
            }
            set {
                if ((this._field48 != value)) {
                    this.RaiseDataMemberChanging("Field48");
                    this.ValidateProperty("Field48", value);
                    this._field48 = value;
                    this.RaiseDataMemberChanged("Field48");
                }
            }
        }
        
        /// <summary>
        /// Last of the Field4x group.
        /// </summary>
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public string Field49 {
            get {
                return this._field49;
            }
            set {
                if ((this._field49 != value)) {
                    this.RaiseDataMemberChanging("Field49");
                    this.ValidateProperty("Field49", value);
                    this._field49 = value;
                    this.RaiseDataMemberChanged("Field49");
                }
            }
        }
        
        /// <summary>
        /// Sorted after Field49 by string order.
        /// </summary>
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public string Field5 {
            get {
                return this._field5;
            }
            set {
                if ((this._field5 != value)) {
                    this.RaiseDataMemberChanging("Field5");
                    this.ValidateProperty("Field5", value);
                    this._field5 = value;
                    this.RaiseDataMemberChanged("Field5");
                }
            }
        }
        
        /// <summary>
        /// Highest-numbered slot. It follows the same unbounded, concurrency-checked pattern as
        /// Field1.
        /// </summary>
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public string Field50 {
            get {
                return this._field50;
            }
            set {
                if ((this._field50 != value)) {
                    this.RaiseDataMemberChanging("Field50");
                    this.ValidateProperty("Field50", value);
                    this._field50 = value;
                    this.RaiseDataMemberChanged("Field50");
                }
            }
        }
        
        /// <summary>
        /// Sorted after Field50 by name.
        /// </summary>
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public string Field6 {
            get {
                return this._field6;
            }
            set {
                if ((this._field6 != value)) {
                    this.RaiseDataMemberChanging("Field6");
                    this.ValidateProperty("Field6", value);
                    this._field6 = value;
                    this.RaiseDataMemberChanged("Field6");
                }
            }
        }
        
        /// <summary>
        /// Standard free-text slot.
        /// </summary>
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public string Field7 {
            get {
                return this._field7;
            }
            set {
                if ((this._field7 != value)) {
                    this.RaiseDataMemberChanging("Field7");
                    this.ValidateProperty("Field7", value);
                    this._field7 = value;
                    this.RaiseDataMemberChanged("Field7");
                }
            }
        }
        
        /// <summary>
        /// Equal assignment is a no-op.
        /// </summary>
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public string Field8 {
            get {
                return this._field8;
            }
            set {
                if ((this._field8 != value)) {
                    this.RaiseDataMemberChanging("Field8");
                    this.ValidateProperty("Field8", value);
                    this._field8 = value;
                    this.RaiseDataMemberChanged("Field8");
                }
            }
        }
        
        /// <summary>
        /// Last member of the numbered slots in declaration order.
        /// </summary>
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public string Field9 {
            get {
                return this._field9;
            }
            set {
                if ((this._field9 != value)) {
                    this.RaiseDataMemberChanging("Field9");
                    this.ValidateProperty("Field9", value);
                    this._field9 = value;
                    this.RaiseDataMemberChanged("Field9");
                }
            }
        }
        
        /// <summary>
        /// Capped at 50 characters. Embedded spaces count toward the limit, so a grouped number
        /// with spaces needs more room than the same digits without them.
        /// </summary>
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [StringLengthAttribute(50)]
        public string IbanNo {
            get {
                return this._ibanNo;
            }
            set {
                if ((this._ibanNo != value)) {
                    this.RaiseDataMemberChanging("IbanNo");
                    this.ValidateProperty("IbanNo", value);
                    this._ibanNo = value;
                    this.RaiseDataMemberChanged("IbanNo");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable int, so it reads 0 until set and cannot be cleared to null. It still goes
        /// through validation and both notices like the nullable ids.
        /// </summary>
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public int ImportId {
            get {
                return this._importId;
            }
            set {
                if ((this._importId != value)) {
                    this.RaiseDataMemberChanging("ImportId");
                    this.ValidateProperty("ImportId", value);
                    this._importId = value;
                    this.RaiseDataMemberChanged("ImportId");
                }
            }
        }
        
        /// <summary>
        /// Up to 50 characters; null passes, and 51 characters fail.
        /// </summary>
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [StringLengthAttribute(50)]
        public string InvoiceNo {
            get {
                return this._invoiceNo;
            }
            set {
                if ((this._invoiceNo != value)) {
                    this.RaiseDataMemberChanging("InvoiceNo");
                    this.ValidateProperty("InvoiceNo", value);
                    this._invoiceNo = value;
                    this.RaiseDataMemberChanged("InvoiceNo");
                }
            }
        }
        
        /// <summary>
        /// Nullable int id, stored independently of JobRespEmpId and EmpId.
        /// </summary>
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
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
        /// Nullable int. Setting it does not update JobTypeId or either responsible-employee id.
        /// </summary>
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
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
        /// Independent of JobCustRespEmpId; each is tracked separately.
        /// </summary>
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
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
        /// Nullable int without a range check.
        /// </summary>
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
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
        /// Non-nullable int with no range attribute, so 0 and negative numbers pass validation.
        /// </summary>
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public int LineNum {
            get {
                return this._lineNum;
            }
            set {
                if ((this._lineNum != value)) {
                    this.RaiseDataMemberChanging("LineNum");
                    this.ValidateProperty("LineNum", value);
                    this._lineNum = value;
                    this.RaiseDataMemberChanged("LineNum");
                }
            }
        }
        
        /// <summary>
        /// Capped at 25 characters, while AccNo allows 50. A 30-character account number that fits
        /// AccNo fails validation here.
        /// </summary>
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [StringLengthAttribute(25)]
        public string OffAccNo {
            get {
                return this._offAccNo;
            }
            set {
                if ((this._offAccNo != value)) {
                    this.RaiseDataMemberChanging("OffAccNo");
                    this.ValidateProperty("OffAccNo", value);
                    this._offAccNo = value;
                    this.RaiseDataMemberChanged("OffAccNo");
                }
            }
        }
        
        /// <summary>
        /// Nullable int, tracked apart from EntryType; setting one leaves the other as it was.
        /// </summary>
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public Nullable<int> OffEntryType {
            get {
                return this._offEntryType;
            }
            set {
                if ((this._offEntryType != value)) {
                    this.RaiseDataMemberChanging("OffEntryType");
                    this.ValidateProperty("OffEntryType", value);
                    this._offEntryType = value;
                    this.RaiseDataMemberChanged("OffEntryType");
                }
            }
        }
        
        /// <summary>
        /// Up to 50 characters.
        /// </summary>
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [StringLengthAttribute(50)]
        public string PayCreditorNum {
            get {
                return this._payCreditorNum;
            }
            set {
                if ((this._payCreditorNum != value)) {
                    this.RaiseDataMemberChanging("PayCreditorNum");
                    this.ValidateProperty("PayCreditorNum", value);
                    this._payCreditorNum = value;
                    this.RaiseDataMemberChanged("PayCreditorNum");
                }
            }
        }
        
        /// <summary>
        /// Same 50-character cap as PayCreditorNum. The two values are stored and validated
        /// separately.
        /// </summary>
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [StringLengthAttribute(50)]
        public string PayIdentifyingNum {
            get {
                return this._payIdentifyingNum;
            }
            set {
                if ((this._payIdentifyingNum != value)) {
                    this.RaiseDataMemberChanging("PayIdentifyingNum");
                    this.ValidateProperty("PayIdentifyingNum", value);
                    this._payIdentifyingNum = value;
                    this.RaiseDataMemberChanged("PayIdentifyingNum");
                }
            }
        }
        
        /// <summary>
        /// Nullable int, independent of PayModeId.
        /// </summary>
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public Nullable<int> PayMethodId {
            get {
                return this._payMethodId;
            }
            set {
                if ((this._payMethodId != value)) {
                    this.RaiseDataMemberChanging("PayMethodId");
                    this.ValidateProperty("PayMethodId", value);
                    this._payMethodId = value;
                    this.RaiseDataMemberChanged("PayMethodId");
                }
            }
        }
        
        /// <summary>
        /// Nullable int; null and 0 differ to the change check.
        /// </summary>
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public Nullable<int> PayModeId {
            get {
                return this._payModeId;
            }
            set {
                if ((this._payModeId != value)) {
                    this.RaiseDataMemberChanging("PayModeId");
                    this.ValidateProperty("PayModeId", value);
                    this._payModeId = value;
                    this.RaiseDataMemberChanged("PayModeId");
                }
            }
        }
        
        /// <summary>
        /// Nullable int id with the standard setter.
        /// </summary>
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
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
        /// Nullable DateTime. As with DueDate, equal ticks with a different Kind do not count as a
        /// change.
        /// </summary>
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public Nullable<System.DateTime> PostDate {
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
        /// The largest cap on the entity, at 250 characters. A 251-character text fails
        /// ValidateProperty, while null or an empty string passes.
        /// </summary>
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [StringLengthAttribute(250)]
        public string PostText {
            get {
                return this._postText;
            }
            set {
                if ((this._postText != value)) {
                    this.RaiseDataMemberChanging("PostText");
                    this.ValidateProperty("PostText", value);
                    this._postText = value;
                    this.RaiseDataMemberChanged("PostText");
                }
            }
        }
        
        /// <summary>
        /// Nullable int id with no range rule.
        /// </summary>
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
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
        /// Nullable int; assigning 0 stores a real zero, not "none".
        /// </summary>
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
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
        /// Nullable int with no range check.
        /// </summary>
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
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
        /// Nullable int; setting it affects only this member.
        /// </summary>
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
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
        /// Key marks this member as the entity key, and DatabaseGenerated(Identity) means the
        /// database supplies its value. Editable(false, AllowInitialValue=true) lets a first value
        /// be set but marks the member as not editable afterwards. Unlike the other members, RowId
        /// is also the value GetIdentity returns.
        /// </summary>
        [KeyAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [RoundtripOriginalAttribute()]
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
        public int RowId {
            get {
                return this._rowId;
            }
            set {
                // The int comparison makes re-assigning the current key a no-op.
                if ((this._rowId != value)) {
                    // No RaiseDataMemberChanging precedes the validation here, unlike every other
                    // setter. Validation still runs, so the Editable attribute is taken into
                    // account before the store.
                    this.ValidateProperty("RowId", value);
                    this._rowId = value;
                    // Uses a plain property-changed notice instead of RaiseDataMemberChanged.
                    // Assigning RowId therefore bypasses the data-member changing/changed pair the
                    // other setters go through.
                    this.RaisePropertyChanged("RowId");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable int; reads 0 until set and cannot be cleared to null.
        /// </summary>
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public int SeqNum {
            get {
                return this._seqNum;
            }
            set {
                if ((this._seqNum != value)) {
                    this.RaiseDataMemberChanging("SeqNum");
                    this.ValidateProperty("SeqNum", value);
                    this._seqNum = value;
                    this.RaiseDataMemberChanged("SeqNum");
                }
            }
        }
        
        /// <summary>
        /// Capped at 50 characters.
        /// </summary>
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [StringLengthAttribute(50)]
        public string SwiftNo {
            get {
                return this._swiftNo;
            }
            set {
                if ((this._swiftNo != value)) {
                    this.RaiseDataMemberChanging("SwiftNo");
                    this.ValidateProperty("SwiftNo", value);
                    this._swiftNo = value;
                    this.RaiseDataMemberChanged("SwiftNo");
                }
            }
        }
        
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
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
        /// Non-nullable int; 0 is both the default and a value that can be assigned.
        /// </summary>
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public int UserId {
            get {
                return this._userId;
            }
            set {
                if ((this._userId != value)) {
                    this.RaiseDataMemberChanging("UserId");
                    this.ValidateProperty("UserId", value);
                    this._userId = value;
                    this.RaiseDataMemberChanged("UserId");
                }
            }
        }
        
        /// <summary>
        /// Nullable decimal without range rules. Scale-only differences such as 25.0m and 25.00m
        /// are not changes.
        /// </summary>
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public Nullable<decimal> VatAmt {
            get {
                return this._vatAmt;
            }
            set {
                if ((this._vatAmt != value)) {
                    this.RaiseDataMemberChanging("VatAmt");
                    this.ValidateProperty("VatAmt", value);
                    this._vatAmt = value;
                    this.RaiseDataMemberChanged("VatAmt");
                }
            }
        }
        
        /// <summary>
        /// Stored independently of VatAmt. Nothing here converts one using CurrRate.
        /// </summary>
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public Nullable<decimal> VatAmtCurr {
            get {
                return this._vatAmtCurr;
            }
            set {
                if ((this._vatAmtCurr != value)) {
                    this.RaiseDataMemberChanging("VatAmtCurr");
                    this.ValidateProperty("VatAmtCurr", value);
                    this._vatAmtCurr = value;
                    this.RaiseDataMemberChanged("VatAmtCurr");
                }
            }
        }
        
        /// <summary>
        /// Plain bool that cannot express "unknown". The setter raises notices only when the value
        /// actually flips between true and false.
        /// </summary>
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public bool VatIsAmountIncl {
            get {
                return this._vatIsAmountIncl;
            }
            set {
                if ((this._vatIsAmountIncl != value)) {
                    this.RaiseDataMemberChanging("VatIsAmountIncl");
                    this.ValidateProperty("VatIsAmountIncl", value);
                    this._vatIsAmountIncl = value;
                    this.RaiseDataMemberChanged("VatIsAmountIncl");
                }
            }
        }
        
        /// <summary>
        /// Nullable DateTime; the change check compares ticks only, ignoring Kind.
        /// </summary>
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public Nullable<System.DateTime> VouchDate {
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
        /// Up to 50 characters; the standard setter sequence applies.
        /// </summary>
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [StringLengthAttribute(50)]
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
        /// Gets the identity of the 'FinJournalFileImportData' entity.
        /// </summary>
        public override object GetIdentity() {
            // Boxes the key as an object for the base Entity, which uses it as the entity's
            // identity. Reading _rowId directly keeps this value equal to whatever the RowId
            // setter last stored.
            return this._rowId;
        }
    }
}
