/*
 * Holds one record as a client-side domain-service Entity whose fields cover an amount, a cheque
 * number and date, a voucher number, three address lines with city and zip code, print and void
 * details, a comment and a number of integer ids. Each property pairs a private backing field with
 * a setter that does nothing when the incoming value equals the stored one. Otherwise it announces
 * the coming change, validates the new value against the property's attributes, stores it,
 * announces the change and then calls an optional partial hook, always in that order. The
 * MiscCheckId key skips the change-tracking calls, and GetIdentity returns it so that instances of
 * this type can be told apart.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.Daily
{
    /// <summary>
    /// The 'ArpMiscCheque' entity type.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator" +
        ".Daily")]
    public sealed partial class ArpMiscCheque : global::System.ServiceModel.DomainServices.Client.Entity
    {
        /// <summary>
        /// Every backing field is read and written only through its property, so that change
        /// tracking and validation run on each real change; writing a field directly would bypass
        /// both. Nullable types let null stand for "no value stored", and a new instance starts
        /// with every one of these at null.
        /// </summary>
        private int? _acccId;
        private string _address1;
        private string _address2;
        private string _address3;
        /// <summary>
        /// Held as a nullable decimal, so an unset amount is null rather than zero, and a setter
        /// comparison between null and 0m counts as a change.
        /// </summary>
        private decimal? _amount;
        private int? _arpAcccId;
        private string _arpAccName;
        private int? _arpPayPaymentId;
        private System.DateTime? _checkDate;
        private string _checkNo;
        private string _city;
        private string _comment;
        private int? _compId;
        private int? _countryCountyId;
        private int? _countryId;
        private int? _countryStateId;
        /// <summary>
        /// Three-state flag: null, false and true are all distinct, so moving from null to false is
        /// treated as a real change by the setter.
        /// </summary>
        private bool? _isCancled;
        private bool? _isPrinted;
        private int? _jobId;
        /// <summary>
        /// The only non-nullable field and the entity's key; it stays at 0 on a new instance until
        /// a value is assigned, since the constructor does not set it.
        /// </summary>
        private int _miscCheckId;
        private System.DateTime? _printedDate;
        private int? _printedRessId;
        private System.DateTime? _voidDate;
        private int? _voidRessId;
        private string _vouchNo;
        private string _zipCode;

        #region Extensibility Method Definitions

        /// <summary>
        /// Called when this object is deserialized.
        /// </summary>
        partial void OnDeserialized();

        /// <summary>
        /// Called during construction.
        /// </summary>
        partial void OnCreated();

        /// <summary>
        /// Called when 'AcccId' value changes.
        /// </summary>
        partial void OnAcccIdChanged();

        /// <summary>
        /// Called when 'Address1' value changes.
        /// </summary>
        partial void OnAddress1Changed();

        /// <summary>
        /// Called when 'Address2' value changes.
        /// </summary>
        partial void OnAddress2Changed();

        /// <summary>
        /// Called when 'Address3' value changes.
        /// </summary>
        partial void OnAddress3Changed();

        /// <summary>
        /// Called when 'Amount' value changes.
        /// </summary>
        partial void OnAmountChanged();

        /// <summary>
        /// Called when 'ArpAcccId' value changes.
        /// </summary>
        partial void OnArpAcccIdChanged();

        /// <summary>
        /// Called when 'ArpAccName' value changes.
        /// </summary>
        partial void OnArpAccNameChanged();

        /// <summary>
        /// Called when 'ArpPayPaymentId' value changes.
        /// </summary>
        partial void OnArpPayPaymentIdChanged();

        /// <summary>
        /// Called when 'CheckDate' value changes.
        /// </summary>
        partial void OnCheckDateChanged();

        /// <summary>
        /// Called when 'CheckNo' value changes.
        /// </summary>
        partial void OnCheckNoChanged();

        /// <summary>
        /// Called when 'City' value changes.
        /// </summary>
        partial void OnCityChanged();

        /// <summary>
        /// Called when 'Comment' value changes.
        /// </summary>
        partial void OnCommentChanged();

        /// <summary>
        /// Called when 'CompId' value changes.
        /// </summary>
        partial void OnCompIdChanged();

        /// <summary>
        /// Called when 'CountryCountyId' value changes.
        /// </summary>
        partial void OnCountryCountyIdChanged();

        /// <summary>
        /// Called when 'CountryId' value changes.
        /// </summary>
        partial void OnCountryIdChanged();

        /// <summary>
        /// Called when 'CountryStateId' value changes.
        /// </summary>
        partial void OnCountryStateIdChanged();

        /// <summary>
        /// Called when 'IsCancled' value changes.
        /// </summary>
        partial void OnIsCancledChanged();

        /// <summary>
        /// Called when 'IsPrinted' value changes.
        /// </summary>
        partial void OnIsPrintedChanged();

        /// <summary>
        /// Called when 'JobId' value changes.
        /// </summary>
        partial void OnJobIdChanged();

        /// <summary>
        /// Called when 'MiscCheckId' value changes.
        /// </summary>
        partial void OnMiscCheckIdChanged();

        /// <summary>
        /// Called when 'PrintedDate' value changes.
        /// </summary>
        partial void OnPrintedDateChanged();

        /// <summary>
        /// Called when 'PrintedRessId' value changes.
        /// </summary>
        partial void OnPrintedRessIdChanged();

        /// <summary>
        /// Called when 'VoidDate' value changes.
        /// </summary>
        partial void OnVoidDateChanged();

        /// <summary>
        /// Called when 'VoidRessId' value changes.
        /// </summary>
        partial void OnVoidRessIdChanged();

        /// <summary>
        /// Called when 'VouchNo' value changes.
        /// </summary>
        partial void OnVouchNoChanged();

        /// <summary>
        /// Called when 'ZipCode' value changes.
        /// </summary>
        partial void OnZipCodeChanged();

        #endregion
        
        /// <summary>
        /// Sets no field itself, so after construction every nullable property is null and
        /// MiscCheckId is 0; any defaults have to come from an OnCreated implementation.
        /// </summary>
        public ArpMiscCheque()
        {
            // A partial method with no implementing part is removed by the compiler together with
            // this call, so it costs nothing unless another part of the class supplies a body.
            this.OnCreated();
        }

        /// <summary>
        /// ConcurrencyCheck together with RoundtripOriginal makes the framework keep this
        /// property's original value and send it back with updates, so the server can detect that
        /// the stored row changed in the meantime. Every non-key property in this class carries the
        /// same pair.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? AcccId
        {
            get
            {
                return this._acccId;
            }
            set
            {
                // Lifted != on nullable ints treats two nulls as equal and null versus any number
                // as different, so assigning null over null, or 7 over 7, returns without raising
                // events or marking the entity modified.
                if ((this._acccId != value))
                {
                    // Must come before the field is overwritten: this lets the framework capture
                    // the original value and start change tracking while the old value is still in
                    // place.
                    this.RaiseDataMemberChanging("AcccId");
                    // Runs the property's validation attributes against the incoming value before
                    // it is stored; here there are none beyond the data-contract and concurrency
                    // markers, so an int? value has no range rule.
                    this.ValidateProperty("AcccId", value);
                    this._acccId = value;
                    // Raised only after the assignment, so PropertyChanged listeners and the
                    // entity's change tracking read the new value.
                    this.RaiseDataMemberChanged("AcccId");
                    // The hook runs last, after notification, so an implementation sees the stored
                    // value and the entity already in its changed state.
                    this.OnAcccIdChanged();
                }
            }
        }
        
        /// <summary>
        /// StringLength(255) limits the value to 255 characters; a 256-character address fails the
        /// validation step in the setter, while null passes because the attribute does not check
        /// null.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        public string Address1
        {
            get
            {
                return this._address1;
            }
            set
            {
                // String != compares contents with case sensitivity, so changing "Main St" to
                // "main st" counts as a change, and an empty string replacing null is also a
                // change even though both display as blank.
                if ((this._address1 != value))
                {
                    this.RaiseDataMemberChanging("Address1");
                    this.ValidateProperty("Address1", value);
                    this._address1 = value;
                    this.RaiseDataMemberChanged("Address1");
                    this.OnAddress1Changed();
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string Address2
        {
            get
            {
                return this._address2;
            }
            set
            {
                if ((this._address2 != value))
                {
                    this.RaiseDataMemberChanging("Address2");
                    this.ValidateProperty("Address2", value);
                    this._address2 = value;
                    this.RaiseDataMemberChanged("Address2");
                    this.OnAddress2Changed();
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string Address3
        {
            get
            {
                return this._address3;
            }
            set
            {
                if ((this._address3 != value))
                {
                    this.RaiseDataMemberChanging("Address3");
                    this.ValidateProperty("Address3", value);
                    this._address3 = value;
                    this.RaiseDataMemberChanged("Address3");
                    this.OnAddress3Changed();
                }
            }
        }
        
        /// <summary>
        /// No length or range attribute applies, so any decimal, including negatives or null,
        /// passes validation here.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public decimal? Amount
        {
            get
            {
                return this._amount;
            }
            set
            {
                // Decimal equality ignores trailing zeros: with 12.5 stored, assigning 12.50
                // compares equal, so nothing is stored and the field keeps the scale of 12.5.
                if ((this._amount != value))
                {
                    this.RaiseDataMemberChanging("Amount");
                    this.ValidateProperty("Amount", value);
                    this._amount = value;
                    this.RaiseDataMemberChanged("Amount");
                    this.OnAmountChanged();
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int? ArpAcccId
        {
            get
            {
                return this._arpAcccId;
            }
            set
            {
                if ((this._arpAcccId != value))
                {
                    this.RaiseDataMemberChanging("ArpAcccId");
                    this.ValidateProperty("ArpAcccId", value);
                    this._arpAcccId = value;
                    this.RaiseDataMemberChanged("ArpAcccId");
                    this.OnArpAcccIdChanged();
                }
            }
        }
        
        /// <summary>
        /// The only property marked Required: validation rejects null, and with the attribute's
        /// default settings also an empty or whitespace-only string, in addition to the
        /// 255-character cap.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        public string ArpAccName
        {
            get
            {
                return this._arpAccName;
            }
            set
            {
                if ((this._arpAccName != value))
                {
                    this.RaiseDataMemberChanging("ArpAccName");
                    // Because Required is checked here, a freshly constructed entity holds null in
                    // this field and would fail validation for this member until a non-blank name
                    // is set.
                    this.ValidateProperty("ArpAccName", value);
                    this._arpAccName = value;
                    this.RaiseDataMemberChanged("ArpAccName");
                    this.OnArpAccNameChanged();
                }
            }
        }
        
        /// <summary>
        /// A property with the same name and type also appears on ArpPayCheque; neither class
        /// declares an association, so any link between the two records rests only on matching
        /// values.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int? ArpPayPaymentId
        {
            get
            {
                return this._arpPayPaymentId;
            }
            set
            {
                if ((this._arpPayPaymentId != value))
                {
                    this.RaiseDataMemberChanging("ArpPayPaymentId");
                    this.ValidateProperty("ArpPayPaymentId", value);
                    this._arpPayPaymentId = value;
                    this.RaiseDataMemberChanged("ArpPayPaymentId");
                    this.OnArpPayPaymentIdChanged();
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.DateTime? CheckDate
        {
            get
            {
                return this._checkDate;
            }
            set
            {
                // DateTime equality compares ticks only, not Kind, so replacing a local time with
                // a UTC time holding the same ticks is not seen as a change and the stored Kind
                // stays as it was.
                if ((this._checkDate != value))
                {
                    this.RaiseDataMemberChanging("CheckDate");
                    this.ValidateProperty("CheckDate", value);
                    this._checkDate = value;
                    this.RaiseDataMemberChanged("CheckDate");
                    this.OnCheckDateChanged();
                }
            }
        }
        
        /// <summary>
        /// Capped at 50 characters by StringLength, the same limit used for VouchNo and ZipCode,
        /// while City and Comment allow 200.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string CheckNo
        {
            get
            {
                return this._checkNo;
            }
            set
            {
                if ((this._checkNo != value))
                {
                    this.RaiseDataMemberChanging("CheckNo");
                    this.ValidateProperty("CheckNo", value);
                    this._checkNo = value;
                    this.RaiseDataMemberChanged("CheckNo");
                    this.OnCheckNoChanged();
                }
            }
        }
        
        /// <summary>
        /// A 200-character limit; a value of 201 characters fails the validation call before the
        /// field is written.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string City
        {
            get
            {
                return this._city;
            }
            set
            {
                if ((this._city != value))
                {
                    this.RaiseDataMemberChanging("City");
                    this.ValidateProperty("City", value);
                    this._city = value;
                    this.RaiseDataMemberChanged("City");
                    this.OnCityChanged();
                }
            }
        }
        
        /// <summary>
        /// Shares City's 200-character limit; like every string here, null is allowed because no
        /// Required attribute is present.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string Comment
        {
            get
            {
                return this._comment;
            }
            set
            {
                if ((this._comment != value))
                {
                    this.RaiseDataMemberChanging("Comment");
                    this.ValidateProperty("Comment", value);
                    this._comment = value;
                    this.RaiseDataMemberChanged("Comment");
                    this.OnCommentChanged();
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int? CompId
        {
            get
            {
                return this._compId;
            }
            set
            {
                if ((this._compId != value))
                {
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                    this.OnCompIdChanged();
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int? CountryCountyId
        {
            get
            {
                return this._countryCountyId;
            }
            set
            {
                if ((this._countryCountyId != value))
                {
                    this.RaiseDataMemberChanging("CountryCountyId");
                    this.ValidateProperty("CountryCountyId", value);
                    this._countryCountyId = value;
                    this.RaiseDataMemberChanged("CountryCountyId");
                    this.OnCountryCountyIdChanged();
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int? CountryId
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
                    this.OnCountryIdChanged();
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int? CountryStateId
        {
            get
            {
                return this._countryStateId;
            }
            set
            {
                if ((this._countryStateId != value))
                {
                    this.RaiseDataMemberChanging("CountryStateId");
                    this.ValidateProperty("CountryStateId", value);
                    this._countryStateId = value;
                    this.RaiseDataMemberChanged("CountryStateId");
                    this.OnCountryStateIdChanged();
                }
            }
        }
        
        /// <summary>
        /// The property name is used verbatim in the change notifications and validation calls
        /// below, so a binding or handler must use the same spelling to see its changes.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public bool? IsCancled
        {
            get
            {
                return this._isCancled;
            }
            set
            {
                // Nullable bool comparison: null to false, false to null and null to true all
                // count as changes; only identical values skip the update.
                if ((this._isCancled != value))
                {
                    this.RaiseDataMemberChanging("IsCancled");
                    this.ValidateProperty("IsCancled", value);
                    this._isCancled = value;
                    this.RaiseDataMemberChanged("IsCancled");
                    this.OnIsCancledChanged();
                }
            }
        }
        
        /// <summary>
        /// Holds a printed flag alongside PrintedDate and PrintedRessId; the setters do not update
        /// each other, so keeping these three consistent is up to callers.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public bool? IsPrinted
        {
            get
            {
                return this._isPrinted;
            }
            set
            {
                if ((this._isPrinted != value))
                {
                    this.RaiseDataMemberChanging("IsPrinted");
                    this.ValidateProperty("IsPrinted", value);
                    this._isPrinted = value;
                    this.RaiseDataMemberChanged("IsPrinted");
                    this.OnIsPrintedChanged();
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int? JobId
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
                    this.OnJobIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Key marks this as the identity member, Editable(false, AllowInitialValue=true) allows
        /// only an initial value and forbids later edits, and DatabaseGenerated Identity means the
        /// store assigns the number, so new entities normally leave it at 0 until the server
        /// returns the real value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        public int MiscCheckId
        {
            get
            {
                return this._miscCheckId;
            }
            set
            {
                // Same no-op check as other setters: assigning 0 to a new entity already holding 0
                // does nothing.
                if ((this._miscCheckId != value))
                {
                    // Unlike every other setter here, no RaiseDataMemberChanging precedes
                    // validation, so a key change is not recorded as a data-member modification.
                    this.ValidateProperty("MiscCheckId", value);
                    this._miscCheckId = value;
                    // RaisePropertyChanged only notifies listeners; it does not drive change
                    // tracking the way RaiseDataMemberChanged does, so the key is treated as
                    // identity data rather than an edited value.
                    this.RaisePropertyChanged("MiscCheckId");
                    this.OnMiscCheckIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Nullable, so an unprinted record can carry null here; the same tick-based DateTime
        /// comparison as CheckDate applies in the setter.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.DateTime? PrintedDate
        {
            get
            {
                return this._printedDate;
            }
            set
            {
                if ((this._printedDate != value))
                {
                    this.RaiseDataMemberChanging("PrintedDate");
                    this.ValidateProperty("PrintedDate", value);
                    this._printedDate = value;
                    this.RaiseDataMemberChanged("PrintedDate");
                    this.OnPrintedDateChanged();
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int? PrintedRessId
        {
            get
            {
                return this._printedRessId;
            }
            set
            {
                if ((this._printedRessId != value))
                {
                    this.RaiseDataMemberChanging("PrintedRessId");
                    this.ValidateProperty("PrintedRessId", value);
                    this._printedRessId = value;
                    this.RaiseDataMemberChanged("PrintedRessId");
                    this.OnPrintedRessIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Paired with VoidRessId much as PrintedDate pairs with PrintedRessId; each is set
        /// independently through its own setter.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.DateTime? VoidDate
        {
            get
            {
                return this._voidDate;
            }
            set
            {
                // Nullable DateTime comparison: null against any date is a change, two nulls are
                // equal, and dates differing only in Kind compare equal.
                if ((this._voidDate != value))
                {
                    this.RaiseDataMemberChanging("VoidDate");
                    this.ValidateProperty("VoidDate", value);
                    this._voidDate = value;
                    this.RaiseDataMemberChanged("VoidDate");
                    this.OnVoidDateChanged();
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int? VoidRessId
        {
            get
            {
                return this._voidRessId;
            }
            set
            {
                if ((this._voidRessId != value))
                {
                    this.RaiseDataMemberChanging("VoidRessId");
                    this.ValidateProperty("VoidRessId", value);
                    this._voidRessId = value;
                    this.RaiseDataMemberChanged("VoidRessId");
                    this.OnVoidRessIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Limited to 50 characters, matching the VouchNo limit on ArpPayCheque.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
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
                    this.RaiseDataMemberChanging("VouchNo");
                    this.ValidateProperty("VouchNo", value);
                    this._vouchNo = value;
                    this.RaiseDataMemberChanged("VouchNo");
                    this.OnVouchNoChanged();
                }
            }
        }
        
        /// <summary>
        /// Limited to 50 characters, so a value such as "12345-6789" (10 characters) passes, while
        /// a 51-character string fails validation in the setter.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string ZipCode
        {
            get
            {
                return this._zipCode;
            }
            set
            {
                if ((this._zipCode != value))
                {
                    this.RaiseDataMemberChanging("ZipCode");
                    this.ValidateProperty("ZipCode", value);
                    this._zipCode = value;
                    this.RaiseDataMemberChanged("ZipCode");
                    this.OnZipCodeChanged();
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            // Returns the key field boxed as an object; because unsaved instances usually hold 0,
            // two of them give equal identities until the store assigns distinct numbers.
            return this._miscCheckId;
        }
    }
}
