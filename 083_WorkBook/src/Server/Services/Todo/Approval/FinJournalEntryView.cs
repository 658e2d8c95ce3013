/*
 * Holds one row of string, decimal, date and integer values as a client-side domain entity that is
 * serialized by data contract, keyed by JournEntryId and change-tracked through the Entity base
 * class. Each value lives in a private field behind a property. Each setter does nothing when the
 * new value equals the stored one. Otherwise it raises a changing notice, validates the incoming
 * value against the property's attributes, writes the field and raises a changed notice, in that
 * order. The key property skips the changing and changed pair and raises a plain property-changed
 * notice instead, and GetIdentity hands that key to the base class.
 */
namespace WorkBook.Server.Services.Todo.Approval
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;

    /// <summary>
    /// The 'FinJournalEntryView' domain entity.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Todo.Approval")]
    public sealed partial class FinJournalEntryView : Entity
    {
        /// <summary>
        /// Backing field for AccDescr. Like every string field in this class it starts null, and
        /// StringLength on the property bounds only the length of a non-null text, so null itself
        /// passes that check.
        /// </summary>
        private string _accDescr;
        
        /// <summary>
        /// Backing field for AccNo; the property limits it to 50 characters, the same limit used
        /// for InvoiceNo, OffAccNo and VouchNo.
        /// </summary>
        private string _accNo;
        
        private string _actVatCd;
        
        /// <summary>
        /// Nullable decimal, so a missing amount is held as no value rather than as 0; the setter's
        /// lifted comparison treats two empty values as equal and an empty value as different from
        /// every number, 0 included.
        /// </summary>
        private Nullable<decimal> _amount;
        
        private Nullable<decimal> _amountCurr;
        
        private string _arpTransType;
        
        private string _arpVatCd;
        
        /// <summary>
        /// Non-nullable, so a new instance reports CompId 0 before anything is assigned, and
        /// assigning 0 then counts as no change and raises nothing.
        /// </summary>
        private int _compId;
        
        private Nullable<int> _consultingCenterId;
        
        private Nullable<int> _countryId;
        
        private Nullable<decimal> _currencyRate;
        
        private Nullable<int> _custGroupID;
        
        private Nullable<int> _custId;
        
        private Nullable<int> _customerResponsibleEmpId;
        
        private Nullable<int> _custSegmentId;
        
        private Nullable<int> _depId;
        
        /// <summary>
        /// The Dim fields are nullable ints with no validation attribute on their properties, so
        /// their setters accept any int or no value.
        /// </summary>
        private Nullable<int> _dim1;
        
        /// <summary>
        /// _dim10 sits between _dim1 and _dim2 because members follow alphabetical order of name.
        /// The data contract serializer also writes members without an explicit Order
        /// alphabetically, so this declaration order does not change the serialized form.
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
        
        /// <summary>
        /// Nullable DateTime. DateTime equality compares ticks and ignores Kind, so assigning the
        /// same instant with a different Kind is treated as no change and the stored Kind is kept.
        /// </summary>
        private Nullable<System.DateTime> _dueDate;
        
        private Nullable<int> _empDepId;
        
        private Nullable<int> _empId;
        
        private string _entryType;
        
        /// <summary>
        /// Starts null, which the Required attribute on EntryTypeIcon rejects, so a fresh instance
        /// does not hold a valid value for that property until a non-blank text is set.
        /// </summary>
        private string _entryTypeIcon;
        
        private string _invoiceNo;
        
        private string _isoCode;
        
        private Nullable<int> _jobCustRespEmpId;
        
        private Nullable<int> _jobID;
        
        private Nullable<int> _jobRespEmpId;
        
        private Nullable<int> _jobTypeId;
        
        /// <summary>
        /// Backing field for the entity key, returned by GetIdentity. It is an int, so an instance
        /// whose key was never set reports 0.
        /// </summary>
        private int _journEntryId;
        
        /// <summary>
        /// Plain int like _compId; 0 is both its default and an ordinary value, so the setter
        /// cannot tell an unset JournNo from one set to 0.
        /// </summary>
        private int _journNo;
        
        private string _offAccDescr;
        
        private string _offAccNo;
        
        private string _offEntryType;
        
        /// <summary>
        /// Same rules as _entryTypeIcon: null at start and rejected by the Required attribute on
        /// OffEntryTypeIcon until a non-blank text is assigned.
        /// </summary>
        private string _offEntryTypeIcon;
        
        private Nullable<int> _platformId;
        
        private Nullable<System.DateTime> _postDate;
        
        /// <summary>
        /// Backs PostText, the one string property here without a StringLength attribute, so no
        /// client-side length limit applies to it.
        /// </summary>
        private string _postText;
        
        private Nullable<int> _practiceAreaId;
        
        private Nullable<int> _productId;
        
        private Nullable<int> _productionManagerEmpId;
        
        private Nullable<int> _profitCenterId;
        
        private Nullable<int> _projectId;
        
        private Nullable<int> _qualityLevelId;
        
        private Nullable<int> _regionId;
        
        private Nullable<int> _salesManagerEmpId;
        
        /// <summary>
        /// Backs TaxCode, limited to 128 characters, a limit no other property in this class uses.
        /// </summary>
        private string _taxCode;
        
        private Nullable<int> _teamId;
        
        private Nullable<int> _technologyId;
        
        /// <summary>
        /// Nullable decimal like _amount; because decimal equality ignores scale, 5.0 and 5.00
        /// count as the same VatAmt and the second assignment is skipped.
        /// </summary>
        private Nullable<decimal> _vatAmt;
        
        private Nullable<decimal> _vatAmtCurr;
        
        private Nullable<System.DateTime> _vouchDate;
        
        /// <summary>
        /// Backs VoucherFileName, limited to 255 characters; StringLength counts the string's
        /// UTF-16 characters, not bytes of any encoded form.
        /// </summary>
        private string _voucherFileName;
        
        private string _vouchNo;
        
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete.
        /// </summary>
        partial void OnCreated();

        #endregion
        
        /// <summary>
        /// Sets no field itself, so every value starts at its type default: strings null, nullable
        /// values empty, and CompId, JournEntryId and JournNo at 0.
        /// </summary>
        public FinJournalEntryView()
        {
            // Called last, after the defaults are in place; assigning properties from an OnCreated
            // body would run the full compare, notify and validate sequence on the new instance.
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets or sets the 'AccDescr' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(200)]
        public string AccDescr
        {
            // Each data member in this class carries ConcurrencyCheck and RoundtripOriginal, so
            // its original value is sent back with an update and takes part in the optimistic
            // concurrency comparison.
            get
            {
                // Reads return the stored reference directly and raise no notices and run no
                // validation.
                return this._accDescr;
            }
            
            set
            {
                // Ordinal, case-sensitive string comparison: assigning the stored text again does
                // nothing, while changing 'abc' to 'ABC' counts as a change and runs the steps
                // below.
                if ((this._accDescr != value))
                {
                    // Raised while _accDescr still holds the old text, so the base entity sees the
                    // state before the write.
                    this.RaiseDataMemberChanging("AccDescr");
                    // Checks the incoming value, not the stored one, against StringLength(200): a
                    // 200-character text passes, a 201-character text fails, and null or an empty
                    // string pass.
                    this.ValidateProperty("AccDescr", value);
                    // The write sits between the two notices, so the changing notice always sees
                    // the old value and the changed notice the new one.
                    this._accDescr = value;
                    // Raised after the write, so handlers that read AccDescr in response get the
                    // new text.
                    this.RaiseDataMemberChanged("AccDescr");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'AccNo' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(50)]
        public string AccNo
        {
            get
            {
                return this._accNo;
            }
            
            set
            {
                // Same sequence as AccDescr; only the property name and the length limit differ.
                if ((this._accNo != value))
                {
                    this.RaiseDataMemberChanging("AccNo");
                    // StringLength(50): for example a 50-character text passes and a 51-character
                    // one fails.
                    this.ValidateProperty("AccNo", value);
                    this._accNo = value;
                    this.RaiseDataMemberChanged("AccNo");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ActVatCd' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(10)]
        public string ActVatCd
        {
            get
            {
                return this._actVatCd;
            }
            
            set
            {
                if ((this._actVatCd != value))
                {
                    this.RaiseDataMemberChanging("ActVatCd");
                    // Limit of 10 characters, the smallest string limit in this class, shared with
                    // ArpVatCd and IsoCode; an 11-character value fails.
                    this.ValidateProperty("ActVatCd", value);
                    this._actVatCd = value;
                    this.RaiseDataMemberChanged("ActVatCd");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Amount' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<decimal> Amount
        {
            get
            {
                return this._amount;
            }
            
            set
            {
                // Lifted comparison on decimal?: going from no value to 0 is a change and runs
                // every step, while 0 to 0.00 is not, since decimal equality ignores trailing
                // zeros.
                if ((this._amount != value))
                {
                    this.RaiseDataMemberChanging("Amount");
                    // Amount has no validation attribute, so with the attributes shown any decimal
                    // or no value passes, negatives included.
                    this.ValidateProperty("Amount", value);
                    this._amount = value;
                    this.RaiseDataMemberChanged("Amount");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'AmountCurr' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<decimal> AmountCurr
        {
            get
            {
                return this._amountCurr;
            }
            
            set
            {
                if ((this._amountCurr != value))
                {
                    // Nothing in this class computes AmountCurr from Amount or CurrencyRate; each
                    // is stored exactly as assigned.
                    this.RaiseDataMemberChanging("AmountCurr");
                    this.ValidateProperty("AmountCurr", value);
                    this._amountCurr = value;
                    this.RaiseDataMemberChanged("AmountCurr");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ArpTransType' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(1000)]
        public string ArpTransType
        {
            get
            {
                return this._arpTransType;
            }
            
            set
            {
                if ((this._arpTransType != value))
                {
                    this.RaiseDataMemberChanging("ArpTransType");
                    // StringLength(1000), the widest limit in this class, shared with EntryType
                    // and OffEntryType.
                    this.ValidateProperty("ArpTransType", value);
                    this._arpTransType = value;
                    this.RaiseDataMemberChanged("ArpTransType");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ArpVatCd' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(10)]
        public string ArpVatCd
        {
            get
            {
                return this._arpVatCd;
            }
            
            set
            {
                if ((this._arpVatCd != value))
                {
                    // Raised before validation, so even a value that then fails the 10-character
                    // check has already produced a changing notice.
                    this.RaiseDataMemberChanging("ArpVatCd");
                    this.ValidateProperty("ArpVatCd", value);
                    this._arpVatCd = value;
                    this.RaiseDataMemberChanged("ArpVatCd");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CompId' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int CompId
        {
            get
            {
                return this._compId;
            }
            
            set
            {
                // int comparison: on a fresh instance assigning 0 is skipped entirely, while
                // assigning 7 runs the notices and validation once and a second 7 is skipped.
                if ((this._compId != value))
                {
                    this.RaiseDataMemberChanging("CompId");
                    // An int can never be null, and with no attribute every int passes here,
                    // negatives and 0 included.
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
        public Nullable<int> ConsultingCenterId
        {
            get
            {
                return this._consultingCenterId;
            }
            
            set
            {
                // Nullable int comparison: null to null is skipped, null to 3 or 3 to null runs
                // the steps, and 3 to 3 is skipped.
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
        /// Gets or sets the 'CountryId' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> CountryId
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
                    // No attribute on CountryId, so every int or no value passes; the call still
                    // sits between the two notices as in the other setters.
                    this.ValidateProperty("CountryId", value);
                    this._countryId = value;
                    this.RaiseDataMemberChanged("CountryId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CurrencyRate' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<decimal> CurrencyRate
        {
            get
            {
                return this._currencyRate;
            }
            
            set
            {
                if ((this._currencyRate != value))
                {
                    this.RaiseDataMemberChanging("CurrencyRate");
                    // No range attribute, so 0 or a negative rate passes validation here.
                    this.ValidateProperty("CurrencyRate", value);
                    this._currencyRate = value;
                    this.RaiseDataMemberChanged("CurrencyRate");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CustGroupID' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> CustGroupID
        {
            get
            {
                return this._custGroupID;
            }
            
            set
            {
                if ((this._custGroupID != value))
                {
                    // The literal must match the property name exactly, including the upper-case
                    // ID; renaming the property means changing all three literals in this setter
                    // as well.
                    this.RaiseDataMemberChanging("CustGroupID");
                    this.ValidateProperty("CustGroupID", value);
                    this._custGroupID = value;
                    this.RaiseDataMemberChanged("CustGroupID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CustId' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> CustId
        {
            get
            {
                return this._custId;
            }
            
            set
            {
                if ((this._custId != value))
                {
                    // The name here ends in Id, unlike CustGroupID, so each setter's literals
                    // follow the letter case of their own property.
                    this.RaiseDataMemberChanging("CustId");
                    this.ValidateProperty("CustId", value);
                    this._custId = value;
                    this.RaiseDataMemberChanged("CustId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CustomerResponsibleEmpId' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> CustomerResponsibleEmpId
        {
            get
            {
                return this._customerResponsibleEmpId;
            }
            
            set
            {
                // Clearing the value by assigning no value runs the full sequence only when a
                // value was stored before.
                if ((this._customerResponsibleEmpId != value))
                {
                    this.RaiseDataMemberChanging("CustomerResponsibleEmpId");
                    this.ValidateProperty("CustomerResponsibleEmpId", value);
                    this._customerResponsibleEmpId = value;
                    // Raised only when the value really changed, so a handler here never sees a
                    // notice for an assignment that left the value the same.
                    this.RaiseDataMemberChanged("CustomerResponsibleEmpId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CustSegmentId' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> CustSegmentId
        {
            get
            {
                return this._custSegmentId;
            }
            
            set
            {
                if ((this._custSegmentId != value))
                {
                    // Each notice passes the property name as a string, and nothing checks these
                    // literals against the property, so a misspelling would notify a name no
                    // binding uses.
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
        public Nullable<int> DepId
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
                    // No attribute on DepId, so 0 and negative ids pass like any other int.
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
        public Nullable<int> Dim1
        {
            get
            {
                return this._dim1;
            }
            
            set
            {
                // Dim1 through Dim10 share this exact pattern; none has a validation attribute and
                // none is tied to another field in this class.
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
        /// Gets or sets the 'Dim10' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> Dim10
        {
            get
            {
                return this._dim10;
            }
            
            set
            {
                if ((this._dim10 != value))
                {
                    // Properties follow name order too, so Dim10 comes before Dim2; only the
                    // literals tie this setter's notices to Dim10.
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
        public Nullable<int> Dim2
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
        /// Gets or sets the 'Dim3' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> Dim3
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
                    // Dim3 is validated and written with no dependence on Dim1 or Dim2, so the Dim
                    // values can be set in any order.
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
        public Nullable<int> Dim4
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
        /// Gets or sets the 'Dim5' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> Dim5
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
        /// Gets or sets the 'Dim6' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> Dim6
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
                    // Runs before the write, so validation sees the incoming Dim6 while the field
                    // still holds the previous one.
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
        public Nullable<int> Dim7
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
        /// Gets or sets the 'Dim8' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> Dim8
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
        /// Gets or sets the 'Dim9' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> Dim9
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
                    // Last of the Dim setters; its changed notice names Dim9, matching this
                    // property.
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
        public Nullable<int> DivisionId
        {
            get
            {
                return this._divisionId;
            }
            
            set
            {
                if ((this._divisionId != value))
                {
                    // No attribute, so any int or no value passes.
                    this.RaiseDataMemberChanging("DivisionId");
                    this.ValidateProperty("DivisionId", value);
                    this._divisionId = value;
                    this.RaiseDataMemberChanged("DivisionId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'DueDate' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<System.DateTime> DueDate
        {
            get
            {
                // Returns a copy of the nullable struct, so changing the value a caller holds does
                // not alter _dueDate.
                return this._dueDate;
            }
            
            set
            {
                // DateTime? comparison: the same ticks with a different Kind is skipped, while a
                // difference of one tick runs every step.
                if ((this._dueDate != value))
                {
                    this.RaiseDataMemberChanging("DueDate");
                    // No attribute on DueDate, so no value and any date pass, with no check
                    // against PostDate or VouchDate.
                    this.ValidateProperty("DueDate", value);
                    this._dueDate = value;
                    this.RaiseDataMemberChanged("DueDate");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'EmpDepId' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> EmpDepId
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
                    // Same nullable-int rules as DepId; EmpDepId is stored independently and is
                    // not derived from it.
                    this.ValidateProperty("EmpDepId", value);
                    this._empDepId = value;
                    this.RaiseDataMemberChanged("EmpDepId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'EmpId' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> EmpId
        {
            get
            {
                return this._empId;
            }
            
            set
            {
                if ((this._empId != value))
                {
                    // Raised before validation and the write, while _empId still holds the
                    // previous value.
                    this.RaiseDataMemberChanging("EmpId");
                    this.ValidateProperty("EmpId", value);
                    this._empId = value;
                    this.RaiseDataMemberChanged("EmpId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'EntryType' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(1000)]
        public string EntryType
        {
            get
            {
                return this._entryType;
            }
            
            set
            {
                if ((this._entryType != value))
                {
                    this.RaiseDataMemberChanging("EntryType");
                    // StringLength(1000) only, with no Required, so unlike EntryTypeIcon this text
                    // may be null or empty.
                    this.ValidateProperty("EntryType", value);
                    this._entryType = value;
                    this.RaiseDataMemberChanged("EntryType");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'EntryTypeIcon' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [Required()]
        [StringLength(22)]
        public string EntryTypeIcon
        {
            get
            {
                return this._entryTypeIcon;
            }
            
            set
            {
                if ((this._entryTypeIcon != value))
                {
                    this.RaiseDataMemberChanging("EntryTypeIcon");
                    // Two attributes apply: Required fails null, an empty string and
                    // whitespace-only text, and StringLength(22) fails 23 characters or more; for
                    // example ' ' fails and 'x' passes.
                    this.ValidateProperty("EntryTypeIcon", value);
                    this._entryTypeIcon = value;
                    this.RaiseDataMemberChanged("EntryTypeIcon");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'InvoiceNo' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(50)]
        public string InvoiceNo
        {
            get
            {
                return this._invoiceNo;
            }
            
            set
            {
                if ((this._invoiceNo != value))
                {
                    this.RaiseDataMemberChanging("InvoiceNo");
                    // Limited to 50 characters with no Required, so null or an empty text passes.
                    this.ValidateProperty("InvoiceNo", value);
                    this._invoiceNo = value;
                    this.RaiseDataMemberChanged("InvoiceNo");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'IsoCode' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(10)]
        public string IsoCode
        {
            get
            {
                return this._isoCode;
            }
            
            set
            {
                if ((this._isoCode != value))
                {
                    this.RaiseDataMemberChanging("IsoCode");
                    // The 10-character limit only bounds the length; no format or letter-case rule
                    // is applied, so any text of up to 10 characters passes.
                    this.ValidateProperty("IsoCode", value);
                    this._isoCode = value;
                    this.RaiseDataMemberChanged("IsoCode");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'JobCustRespEmpId' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> JobCustRespEmpId
        {
            get
            {
                return this._jobCustRespEmpId;
            }
            
            set
            {
                if ((this._jobCustRespEmpId != value))
                {
                    // Same sequence as the other nullable int ids; the value is stored as given
                    // and not checked against any other field.
                    this.RaiseDataMemberChanging("JobCustRespEmpId");
                    this.ValidateProperty("JobCustRespEmpId", value);
                    this._jobCustRespEmpId = value;
                    this.RaiseDataMemberChanged("JobCustRespEmpId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'JobID' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> JobID
        {
            get
            {
                return this._jobID;
            }
            
            set
            {
                if ((this._jobID != value))
                {
                    // Upper-case ID like CustGroupID; the three literals here must keep that
                    // spelling.
                    this.RaiseDataMemberChanging("JobID");
                    this.ValidateProperty("JobID", value);
                    this._jobID = value;
                    this.RaiseDataMemberChanged("JobID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'JobRespEmpId' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> JobRespEmpId
        {
            get
            {
                return this._jobRespEmpId;
            }
            
            set
            {
                if ((this._jobRespEmpId != value))
                {
                    // No attribute, so any int or no value passes.
                    this.RaiseDataMemberChanging("JobRespEmpId");
                    this.ValidateProperty("JobRespEmpId", value);
                    this._jobRespEmpId = value;
                    this.RaiseDataMemberChanged("JobRespEmpId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'JobTypeId' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> JobTypeId
        {
            get
            {
                return this._jobTypeId;
            }
            
            set
            {
                if ((this._jobTypeId != value))
                {
                    // Raised after the write, so handlers reading JobTypeId get the new value.
                    this.RaiseDataMemberChanging("JobTypeId");
                    this.ValidateProperty("JobTypeId", value);
                    this._jobTypeId = value;
                    this.RaiseDataMemberChanged("JobTypeId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'JournEntryId' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int JournEntryId
        {
            // Key marks this as the entity identity, and Editable(false, AllowInitialValue=true)
            // permits giving the value to a new entity while marking it as not editable
            // afterwards.
            get
            {
                return this._journEntryId;
            }
            
            set
            {
                // Same skip-on-equal rule, but there is no RaiseDataMemberChanging, so the key
                // does not go through the data-member change path the other setters use.
                if ((this._journEntryId != value))
                {
                    // Still validated before the write, so the attributes on the key are applied
                    // to the incoming value.
                    this.ValidateProperty("JournEntryId", value);
                    this._journEntryId = value;
                    // Only a plain property-changed notice, enough for bindings to refresh; it is
                    // raised after the write like the other changed notices.
                    this.RaisePropertyChanged("JournEntryId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'JournNo' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int JournNo
        {
            get
            {
                return this._journNo;
            }
            
            set
            {
                if ((this._journNo != value))
                {
                    // Unlike JournEntryId, JournNo is an ordinary data member, so it uses the full
                    // changing and changed notices and plays no part in GetIdentity.
                    this.RaiseDataMemberChanging("JournNo");
                    this.ValidateProperty("JournNo", value);
                    this._journNo = value;
                    this.RaiseDataMemberChanged("JournNo");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'OffAccDescr' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(200)]
        public string OffAccDescr
        {
            get
            {
                return this._offAccDescr;
            }
            
            set
            {
                if ((this._offAccDescr != value))
                {
                    // Mirrors AccDescr with the same 200-character limit; each Off-prefixed
                    // property repeats the attributes of its counterpart.
                    this.RaiseDataMemberChanging("OffAccDescr");
                    this.ValidateProperty("OffAccDescr", value);
                    this._offAccDescr = value;
                    this.RaiseDataMemberChanged("OffAccDescr");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'OffAccNo' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(50)]
        public string OffAccNo
        {
            get
            {
                return this._offAccNo;
            }
            
            set
            {
                if ((this._offAccNo != value))
                {
                    this.RaiseDataMemberChanging("OffAccNo");
                    // StringLength(50), the same limit as AccNo; the two values are validated
                    // separately.
                    this.ValidateProperty("OffAccNo", value);
                    this._offAccNo = value;
                    this.RaiseDataMemberChanged("OffAccNo");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'OffEntryType' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(1000)]
        public string OffEntryType
        {
            get
            {
                return this._offEntryType;
            }
            
            set
            {
                if ((this._offEntryType != value))
                {
                    this.RaiseDataMemberChanging("OffEntryType");
                    // Up to 1000 characters, with no Required, so null passes as it does for
                    // EntryType.
                    this.ValidateProperty("OffEntryType", value);
                    this._offEntryType = value;
                    this.RaiseDataMemberChanged("OffEntryType");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'OffEntryTypeIcon' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [Required()]
        [StringLength(22)]
        public string OffEntryTypeIcon
        {
            get
            {
                return this._offEntryTypeIcon;
            }
            
            set
            {
                if ((this._offEntryTypeIcon != value))
                {
                    this.RaiseDataMemberChanging("OffEntryTypeIcon");
                    // Same Required and StringLength(22) rules as EntryTypeIcon, checked on their
                    // own; a valid EntryTypeIcon does not make this value valid.
                    this.ValidateProperty("OffEntryTypeIcon", value);
                    this._offEntryTypeIcon = value;
                    this.RaiseDataMemberChanged("OffEntryTypeIcon");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'PlatformId' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> PlatformId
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
                    // No attribute, so any int or no value passes.
                    this._platformId = value;
                    this.RaiseDataMemberChanged("PlatformId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'PostDate' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<System.DateTime> PostDate
        {
            get
            {
                return this._postDate;
            }
            
            set
            {
                if ((this._postDate != value))
                {
                    this.RaiseDataMemberChanging("PostDate");
                    // No attribute on PostDate, so no value and any date pass.
                    this.ValidateProperty("PostDate", value);
                    this._postDate = value;
                    this.RaiseDataMemberChanged("PostDate");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'PostText' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string PostText
        {
            get
            {
                return this._postText;
            }
            
            set
            {
                if ((this._postText != value))
                {
                    this.RaiseDataMemberChanging("PostText");
                    // Only DataMember, ConcurrencyCheck and RoundtripOriginal apply, so no length
                    // or required rule exists and any text, null included, passes.
                    this.ValidateProperty("PostText", value);
                    this._postText = value;
                    this.RaiseDataMemberChanged("PostText");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'PracticeAreaId' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> PracticeAreaId
        {
            get
            {
                return this._practiceAreaId;
            }
            
            set
            {
                if ((this._practiceAreaId != value))
                {
                    // Same nullable-int rules as the other ids: no value to a number, or the
                    // reverse, runs every step.
                    this.RaiseDataMemberChanging("PracticeAreaId");
                    this.ValidateProperty("PracticeAreaId", value);
                    this._practiceAreaId = value;
                    this.RaiseDataMemberChanged("PracticeAreaId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ProductId' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> ProductId
        {
            get
            {
                return this._productId;
            }
            
            set
            {
                if ((this._productId != value))
                {
                    // Raised while _productId still holds the previous value.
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
        public Nullable<int> ProductionManagerEmpId
        {
            get
            {
                return this._productionManagerEmpId;
            }
            
            set
            {
                if ((this._productionManagerEmpId != value))
                {
                    // Name literal in full; a shortened form here would notify a property this
                    // class does not have.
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
        public Nullable<int> ProfitCenterId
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
                    // Raised after the write, so handlers reading ProfitCenterId get the new
                    // value.
                    this._profitCenterId = value;
                    this.RaiseDataMemberChanged("ProfitCenterId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ProjectId' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> ProjectId
        {
            get
            {
                return this._projectId;
            }
            
            set
            {
                if ((this._projectId != value))
                {
                    this.RaiseDataMemberChanging("ProjectId");
                    this.ValidateProperty("ProjectId", value);
                    this._projectId = value;
                    // Raised only after a real change, never for an assignment of the stored
                    // value.
                    this.RaiseDataMemberChanged("ProjectId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'QualityLevelId' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> QualityLevelId
        {
            get
            {
                return this._qualityLevelId;
            }
            
            set
            {
                if ((this._qualityLevelId != value))
                {
                    // No range attribute, so any int passes, 0 and negatives included.
                    this.RaiseDataMemberChanging("QualityLevelId");
                    this.ValidateProperty("QualityLevelId", value);
                    this._qualityLevelId = value;
                    this.RaiseDataMemberChanged("QualityLevelId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RegionId' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> RegionId
        {
            get
            {
                return this._regionId;
            }
            
            set
            {
                if ((this._regionId != value))
                {
                    // Same sequence as the other nullable int ids, stored as given.
                    this.RaiseDataMemberChanging("RegionId");
                    this.ValidateProperty("RegionId", value);
                    this._regionId = value;
                    this.RaiseDataMemberChanged("RegionId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'SalesManagerEmpId' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> SalesManagerEmpId
        {
            get
            {
                return this._salesManagerEmpId;
            }
            
            set
            {
                if ((this._salesManagerEmpId != value))
                {
                    // Raised before validation, so a changing notice is raised for
                    // SalesManagerEmpId before its value is checked.
                    this.RaiseDataMemberChanging("SalesManagerEmpId");
                    this.ValidateProperty("SalesManagerEmpId", value);
                    this._salesManagerEmpId = value;
                    this.RaiseDataMemberChanged("SalesManagerEmpId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TaxCode' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(128)]
        public string TaxCode
        {
            get
            {
                return this._taxCode;
            }
            
            set
            {
                if ((this._taxCode != value))
                {
                    this.RaiseDataMemberChanging("TaxCode");
                    // StringLength(128): a 128-character code passes, a 129-character one fails.
                    this.ValidateProperty("TaxCode", value);
                    this._taxCode = value;
                    this.RaiseDataMemberChanged("TaxCode");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TeamId' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> TeamId
        {
            get
            {
                return this._teamId;
            }
            
            set
            {
                if ((this._teamId != value))
                {
                    // No attribute, so any int or no value passes.
                    this.RaiseDataMemberChanging("TeamId");
                    this.ValidateProperty("TeamId", value);
                    this._teamId = value;
                    this.RaiseDataMemberChanged("TeamId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TechnologyId' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> TechnologyId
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
                    // Raised after the write, so handlers reading TechnologyId get the new value.
                    this._technologyId = value;
                    this.RaiseDataMemberChanged("TechnologyId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'VatAmt' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<decimal> VatAmt
        {
            get
            {
                return this._vatAmt;
            }
            
            set
            {
                // Same decimal? rules as Amount: no value to 0 is a change, 1.5 to 1.50 is not.
                if ((this._vatAmt != value))
                {
                    this.RaiseDataMemberChanging("VatAmt");
                    this.ValidateProperty("VatAmt", value);
                    this._vatAmt = value;
                    this.RaiseDataMemberChanged("VatAmt");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'VatAmtCurr' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<decimal> VatAmtCurr
        {
            get
            {
                return this._vatAmtCurr;
            }
            
            set
            {
                if ((this._vatAmtCurr != value))
                {
                    // Stored exactly as assigned; nothing in this class relates VatAmtCurr to
                    // VatAmt or CurrencyRate.
                    this.RaiseDataMemberChanging("VatAmtCurr");
                    this.ValidateProperty("VatAmtCurr", value);
                    this._vatAmtCurr = value;
                    this.RaiseDataMemberChanged("VatAmtCurr");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'VouchDate' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<System.DateTime> VouchDate
        {
            get
            {
                return this._vouchDate;
            }
            
            set
            {
                if ((this._vouchDate != value))
                {
                    // Same DateTime? rules as DueDate: a change of Kind alone is skipped.
                    this.RaiseDataMemberChanging("VouchDate");
                    this.ValidateProperty("VouchDate", value);
                    this._vouchDate = value;
                    this.RaiseDataMemberChanged("VouchDate");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'VoucherFileName' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(255)]
        public string VoucherFileName
        {
            get
            {
                return this._voucherFileName;
            }
            
            set
            {
                if ((this._voucherFileName != value))
                {
                    this.RaiseDataMemberChanging("VoucherFileName");
                    // StringLength(255): a 255-character name passes and a 256-character one
                    // fails.
                    this.ValidateProperty("VoucherFileName", value);
                    this._voucherFileName = value;
                    this.RaiseDataMemberChanged("VoucherFileName");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'VouchNo' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(50)]
        public string VouchNo
        {
            get
            {
                return this._vouchNo;
            }
            
            set
            {
                if ((this._vouchNo != value))
                {
                    // Last data-member setter; the same 50-character limit as AccNo applies to the
                    // incoming value.
                    this.RaiseDataMemberChanging("VouchNo");
                    this.ValidateProperty("VouchNo", value);
                    this._vouchNo = value;
                    this.RaiseDataMemberChanged("VouchNo");
                }
            }
        }
        
        /// <summary>
        /// Computes the primary key value.
        /// </summary>
        public override object GetIdentity()
        {
            // Returns the key field boxed as object, without going through the property getter;
            // because the key is an int, two new instances with no key assigned both report 0.
            return this._journEntryId;
        }
    }
}
