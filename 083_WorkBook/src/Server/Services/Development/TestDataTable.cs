namespace WorkBook.Server.Services.Development
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.Windows.Controls;
    using System.Windows.Ink;
    using System.Windows.Input;
    using System.Windows.Media.Animation;


    /// <summary>
    /// The 'TestDataTable' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Development")]
    public sealed partial class TestDataTable : Entity
    {
        
        /// <summary>
        /// Every data field below holds the value the server last sent or the client last set. It
        /// changes only through its property setter, so that change tracking and validation run.
        /// </summary>
        private System.Nullable<int> _activityID;
        
        private System.Nullable<int> _approvalStatus;
        
        private System.Nullable<int> _county;
        
        private System.Nullable<int> _creditorID;
        
        private System.Nullable<decimal> _currencyAmount;
        
        private System.Nullable<int> _currencyID;
        
        private string _description;
        
        private System.Nullable<int> _empId;
        
        private string _errorDescription;
        
        private bool _isReady;
        
        private System.Nullable<bool> _isReallyReady;
        
        private System.Nullable<int> _jobID;
        
        private System.Nullable<int> _location;
        
        private System.Nullable<decimal> _percentage;
        
        private int _recordId;
        
        private string _refKey;
        
        private EntityRef<SampleDataCurrency> _sampleDataCurrency;
        
        private System.Nullable<int> _state;
        
        private string _taxCode;
        
        private System.Nullable<System.DateTime> _voucherDate;
        
        private string _voucherNumber;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="TestDataTable"/> class.
        /// </summary>
        public TestDataTable()
        {
            this.OnCreated();
        }
        
        /// <summary>
        /// Nullable properties compare with lifted operators. Null to null is "no change", and null
        /// to 5 is a change, so clearing a value is tracked like any other edit.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> ActivityID
        {
            get
            {
                return this._activityID;
            }
            set
            {
                // Assigning the current value returns here, so re-binding a control to the same
                // value raises no change events and does not mark the entity modified.
                if ((this._activityID != value))
                {
                    // The order of steps is the same in every data setter. The hook runs first.
                    // Then the change is announced so the original value is kept. Validation runs
                    // before the field is written, and the changed notices go out last.
                    this.OnActivityIDChanging(value);
                    // This comes before the field is overwritten, so the value the entity held
                    // before the edit is still there to be kept as the original.
                    this.RaiseDataMemberChanging("ActivityID");
                    // If validation throws, the field keeps its old value and no changed notice is
                    // raised. The entity is left as it was, apart from the changing notice already
                    // sent.
                    this.ValidateProperty("ActivityID", value);
                    this._activityID = value;
                    this.RaiseDataMemberChanged("ActivityID");
                    // The changed hook runs after the notice, so it sees the new value already
                    // stored.
                    this.OnActivityIDChanged();
                }
            }
        }
        
        /// <summary>
        /// ConcurrencyCheck and RoundtripOriginal mean this value's original is sent back with an
        /// update, so the server can compare it with the stored row.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> ApprovalStatus
        {
            get
            {
                return this._approvalStatus;
            }
            set
            {
                if ((this._approvalStatus != value))
                {
                    this.OnApprovalStatusChanging(value);
                    this.RaiseDataMemberChanging("ApprovalStatus");
                    this.ValidateProperty("ApprovalStatus", value);
                    this._approvalStatus = value;
                    this.RaiseDataMemberChanged("ApprovalStatus");
                    this.OnApprovalStatusChanged();
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> County
        {
            get
            {
                return this._county;
            }
            set
            {
                if ((this._county != value))
                {
                    this.OnCountyChanging(value);
                    this.RaiseDataMemberChanging("County");
                    this.ValidateProperty("County", value);
                    this._county = value;
                    this.RaiseDataMemberChanged("County");
                    this.OnCountyChanged();
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> CreditorID
        {
            get
            {
                return this._creditorID;
            }
            set
            {
                if ((this._creditorID != value))
                {
                    this.OnCreditorIDChanging(value);
                    this.RaiseDataMemberChanging("CreditorID");
                    this.ValidateProperty("CreditorID", value);
                    this._creditorID = value;
                    this.RaiseDataMemberChanged("CreditorID");
                    this.OnCreditorIDChanged();
                }
            }
        }
        
        /// <summary>
        /// A decimal keeps the amount exact. A nullable amount lets an entry line exist before any
        /// amount is typed.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> CurrencyAmount
        {
            get
            {
                return this._currencyAmount;
            }
            set
            {
                // For decimals, 1.0 and 1.00 compare equal, so changing only the scale of an
                // amount does not count as a change.
                if ((this._currencyAmount != value))
                {
                    this.OnCurrencyAmountChanging(value);
                    this.RaiseDataMemberChanging("CurrencyAmount");
                    this.ValidateProperty("CurrencyAmount", value);
                    this._currencyAmount = value;
                    this.RaiseDataMemberChanged("CurrencyAmount");
                    this.OnCurrencyAmountChanged();
                }
            }
        }
        
        /// <summary>
        /// This value also drives the SampleDataCurrency association. The filter below reads it, so
        /// changing it changes which currency the row links to.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> CurrencyID
        {
            get
            {
                return this._currencyID;
            }
            set
            {
                if ((this._currencyID != value))
                {
                    this.OnCurrencyIDChanging(value);
                    this.RaiseDataMemberChanging("CurrencyID");
                    this.ValidateProperty("CurrencyID", value);
                    this._currencyID = value;
                    this.RaiseDataMemberChanged("CurrencyID");
                    this.OnCurrencyIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Validation enforces StringLength(1000), so a longer text throws in the setter and is
        /// never stored. Null passes the length check.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(1000)]
        public string Description
        {
            get
            {
                return this._description;
            }
            set
            {
                if ((this._description != value))
                {
                    this.OnDescriptionChanging(value);
                    this.RaiseDataMemberChanging("Description");
                    this.ValidateProperty("Description", value);
                    this._description = value;
                    this.RaiseDataMemberChanged("Description");
                    this.OnDescriptionChanged();
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> EmpId
        {
            get
            {
                return this._empId;
            }
            set
            {
                if ((this._empId != value))
                {
                    this.OnEmpIdChanging(value);
                    this.RaiseDataMemberChanging("EmpId");
                    this.ValidateProperty("EmpId", value);
                    this._empId = value;
                    this.RaiseDataMemberChanged("EmpId");
                    this.OnEmpIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Limited to 255 characters by StringLength, checked in the setter before the value is
        /// stored.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(255)]
        public string ErrorDescription
        {
            get
            {
                return this._errorDescription;
            }
            set
            {
                if ((this._errorDescription != value))
                {
                    this.OnErrorDescriptionChanging(value);
                    this.RaiseDataMemberChanging("ErrorDescription");
                    this.ValidateProperty("ErrorDescription", value);
                    this._errorDescription = value;
                    this.RaiseDataMemberChanged("ErrorDescription");
                    this.OnErrorDescriptionChanged();
                }
            }
        }
        
        /// <summary>
        /// This flag is not nullable, so a new row starts as false. Setting false on a new row
        /// therefore raises nothing.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool IsReady
        {
            get
            {
                return this._isReady;
            }
            set
            {
                if ((this._isReady != value))
                {
                    this.OnIsReadyChanging(value);
                    this.RaiseDataMemberChanging("IsReady");
                    this.ValidateProperty("IsReady", value);
                    this._isReady = value;
                    this.RaiseDataMemberChanged("IsReady");
                    this.OnIsReadyChanged();
                }
            }
        }
        
        /// <summary>
        /// Unlike IsReady, this can be null. Null, true and false are three distinct states, and a
        /// move between any two of them counts as a change.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<bool> IsReallyReady
        {
            get
            {
                return this._isReallyReady;
            }
            set
            {
                if ((this._isReallyReady != value))
                {
                    this.OnIsReallyReadyChanging(value);
                    this.RaiseDataMemberChanging("IsReallyReady");
                    this.ValidateProperty("IsReallyReady", value);
                    this._isReallyReady = value;
                    this.RaiseDataMemberChanged("IsReallyReady");
                    this.OnIsReallyReadyChanged();
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> JobID
        {
            get
            {
                return this._jobID;
            }
            set
            {
                if ((this._jobID != value))
                {
                    this.OnJobIDChanging(value);
                    this.RaiseDataMemberChanging("JobID");
                    this.ValidateProperty("JobID", value);
                    this._jobID = value;
                    this.RaiseDataMemberChanged("JobID");
                    this.OnJobIDChanged();
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> Location
        {
            get
            {
                return this._location;
            }
            set
            {
                if ((this._location != value))
                {
                    this.OnLocationChanging(value);
                    this.RaiseDataMemberChanging("Location");
                    this.ValidateProperty("Location", value);
                    this._location = value;
                    this.RaiseDataMemberChanged("Location");
                    this.OnLocationChanged();
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> Percentage
        {
            get
            {
                return this._percentage;
            }
            set
            {
                if ((this._percentage != value))
                {
                    this.OnPercentageChanging(value);
                    this.RaiseDataMemberChanging("Percentage");
                    this.ValidateProperty("Percentage", value);
                    this._percentage = value;
                    this.RaiseDataMemberChanged("Percentage");
                    this.OnPercentageChanged();
                }
            }
        }
        
        /// <summary>
        /// This is the entity key. The server generates it as an identity, so rows created on the
        /// client hold 0 until the server assigns a value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        public int RecordId
        {
            get
            {
                return this._recordId;
            }
            set
            {
                // Here there is no RaiseDataMemberChanging or RaiseDataMemberChanged. The key is
                // not recorded as an edited data member, and only a plain property notice is
                // raised.
                if ((this._recordId != value))
                {
                    this.OnRecordIdChanging(value);
                    this.ValidateProperty("RecordId", value);
                    this._recordId = value;
                    this.RaisePropertyChanged("RecordId");
                    this.OnRecordIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Limited to 255 characters, checked by validation before the value is stored.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(255)]
        public string RefKey
        {
            get
            {
                return this._refKey;
            }
            set
            {
                if ((this._refKey != value))
                {
                    this.OnRefKeyChanging(value);
                    this.RaiseDataMemberChanging("RefKey");
                    this.ValidateProperty("RefKey", value);
                    this._refKey = value;
                    this.RaiseDataMemberChanged("RefKey");
                    this.OnRefKeyChanged();
                }
            }
        }
        
        /// <summary>
        /// This association is not a data member, so it is not serialized. It is found on the
        /// client by matching CurrencyID against loaded SampleDataCurrency entities.
        /// </summary>
        [Association("TestDataTable_SampleDataCurrency", "CurrencyID", "CurrencyID")]
        public SampleDataCurrency SampleDataCurrency
        {
            get
            {
                // The reference is created on first read, so the setter below can rely on the
                // field being non-null once this getter has run.
                if ((this._sampleDataCurrency == null))
                {
                    this._sampleDataCurrency = new EntityRef<SampleDataCurrency>(this, "SampleDataCurrency", this.FilterSampleDataCurrency);
                }
                // The result is null when no loaded currency passes the filter.
                return this._sampleDataCurrency.Entity;
            }
            set
            {
                // Reading through the property makes sure the EntityRef exists before the setter
                // writes to it.
                SampleDataCurrency previousValue = this.SampleDataCurrency;
                if ((previousValue != value))
                {
                    this.ValidateProperty("SampleDataCurrency", value);
                    // The old link is broken on both sides first. Without this, the old currency
                    // would still point back at this row.
                    if ((previousValue != null))
                    {
                        this._sampleDataCurrency.Entity = null;
                        // This clears the back-reference on the currency that used to be linked.
                        previousValue.TestDataTable = null;
                    }
                    // A null value simply leaves the row without a linked currency.
                    this._sampleDataCurrency.Entity = value;
                    if ((value != null))
                    {
                        // This sets the reverse side, so the new currency points back at this row
                        // and both ends agree.
                        value.TestDataTable = this;
                    }
                    // Only a plain property notice is raised. The link is not itself a tracked
                    // data member.
                    this.RaisePropertyChanged("SampleDataCurrency");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> State
        {
            get
            {
                return this._state;
            }
            set
            {
                if ((this._state != value))
                {
                    this.OnStateChanging(value);
                    this.RaiseDataMemberChanging("State");
                    this.ValidateProperty("State", value);
                    this._state = value;
                    this.RaiseDataMemberChanged("State");
                    this.OnStateChanged();
                }
            }
        }
        
        /// <summary>
        /// Limited to 50 characters, checked in the setter.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(50)]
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
                    this.OnTaxCodeChanging(value);
                    this.RaiseDataMemberChanging("TaxCode");
                    this.ValidateProperty("TaxCode", value);
                    this._taxCode = value;
                    this.RaiseDataMemberChanged("TaxCode");
                    this.OnTaxCodeChanged();
                }
            }
        }
        
        /// <summary>
        /// The DateTime value is compared and stored as given, including its time part and kind.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<System.DateTime> VoucherDate
        {
            get
            {
                return this._voucherDate;
            }
            set
            {
                if ((this._voucherDate != value))
                {
                    this.OnVoucherDateChanging(value);
                    this.RaiseDataMemberChanging("VoucherDate");
                    this.ValidateProperty("VoucherDate", value);
                    this._voucherDate = value;
                    this.RaiseDataMemberChanged("VoucherDate");
                    this.OnVoucherDateChanged();
                }
            }
        }
        
        /// <summary>
        /// Limited to 255 characters, checked in the setter.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(255)]
        public string VoucherNumber
        {
            get
            {
                return this._voucherNumber;
            }
            set
            {
                if ((this._voucherNumber != value))
                {
                    this.OnVoucherNumberChanging(value);
                    this.RaiseDataMemberChanging("VoucherNumber");
                    this.ValidateProperty("VoucherNumber", value);
                    this._voucherNumber = value;
                    this.RaiseDataMemberChanged("VoucherNumber");
                    this.OnVoucherNumberChanged();
                }
            }
        }

        /// <summary>
        /// This decides which loaded currency belongs to this row. It matches when the two
        /// CurrencyID values are equal, including when both are null.
        /// </summary>
        private bool FilterSampleDataCurrency(SampleDataCurrency entity)
        {
            return (entity.CurrencyID == this.CurrencyID);
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            // Identity is the key alone. Two new rows both hold 0 until the server assigns their
            // keys.
            return this._recordId;
        }
        
        /// <summary>
        /// Called during the creation of a new <see cref="TestDataTable"/> instance.
        /// </summary>
        partial void OnCreated();
        
        /// <summary>
        /// Called when the <see cref="ActivityID"/> property is being changed.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnActivityIDChanging(System.Nullable<int> value);
        
        /// <summary>
        /// Called when the <see cref="ActivityID"/> property has been changed.
        /// </summary>
        partial void OnActivityIDChanged();
        
        /// <summary>
        /// Called when the <see cref="ApprovalStatus"/> property is being changed.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnApprovalStatusChanging(System.Nullable<int> value);
        
        /// <summary>
        /// Called when the <see cref="ApprovalStatus"/> property has been changed.
        /// </summary>
        partial void OnApprovalStatusChanged();
        
        /// <summary>
        /// Called when the <see cref="County"/> property is being changed.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnCountyChanging(System.Nullable<int> value);
        
        /// <summary>
        /// Called when the <see cref="County"/> property has been changed.
        /// </summary>
        partial void OnCountyChanged();
        
        /// <summary>
        /// Called when the <see cref="CreditorID"/> property is being changed.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnCreditorIDChanging(System.Nullable<int> value);
        
        /// <summary>
        /// Called when the <see cref="CreditorID"/> property has been changed.
        /// </summary>
        partial void OnCreditorIDChanged();
        
        /// <summary>
        /// Called when the <see cref="CurrencyAmount"/> property is being changed.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnCurrencyAmountChanging(System.Nullable<decimal> value);
        
        /// <summary>
        /// Called when the <see cref="CurrencyAmount"/> property has been changed.
        /// </summary>
        partial void OnCurrencyAmountChanged();
        
        /// <summary>
        /// Called when the <see cref="CurrencyID"/> property is being changed.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnCurrencyIDChanging(System.Nullable<int> value);
        
        /// <summary>
        /// Called when the <see cref="CurrencyID"/> property has been changed.
        /// </summary>
        partial void OnCurrencyIDChanged();
        
        /// <summary>
        /// Called when the <see cref="Description"/> property is being changed.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnDescriptionChanging(string value);
        
        /// <summary>
        /// Called when the <see cref="Description"/> property has been changed.
        /// </summary>
        partial void OnDescriptionChanged();
        
        /// <summary>
        /// Called when the <see cref="EmpId"/> property is being changed.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnEmpIdChanging(System.Nullable<int> value);
        
        /// <summary>
        /// Called when the <see cref="EmpId"/> property has been changed.
        /// </summary>
        partial void OnEmpIdChanged();
        
        /// <summary>
        /// Called when the <see cref="ErrorDescription"/> property is being changed.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnErrorDescriptionChanging(string value);
        
        /// <summary>
        /// Called when the <see cref="ErrorDescription"/> property has been changed.
        /// </summary>
        partial void OnErrorDescriptionChanged();
        
        /// <summary>
        /// Called when the <see cref="IsReady"/> property is being changed.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnIsReadyChanging(bool value);
        
        /// <summary>
        /// Called when the <see cref="IsReady"/> property has been changed.
        /// </summary>
        partial void OnIsReadyChanged();
        
        /// <summary>
        /// Called when the <see cref="IsReallyReady"/> property is being changed.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnIsReallyReadyChanging(System.Nullable<bool> value);
        
        /// <summary>
        /// Called when the <see cref="IsReallyReady"/> property has been changed.
        /// </summary>
        partial void OnIsReallyReadyChanged();
        
        /// <summary>
        /// Called when the <see cref="JobID"/> property is being changed.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnJobIDChanging(System.Nullable<int> value);
        
        /// <summary>
        /// Called when the <see cref="JobID"/> property has been changed.
        /// </summary>
        partial void OnJobIDChanged();
        
        /// <summary>
        /// Called when the <see cref="Location"/> property is being changed.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnLocationChanging(System.Nullable<int> value);
        
        /// <summary>
        /// Called when the <see cref="Location"/> property has been changed.
        /// </summary>
        partial void OnLocationChanged();
        
        /// <summary>
        /// Called when the <see cref="Percentage"/> property is being changed.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnPercentageChanging(System.Nullable<decimal> value);
        
        /// <summary>
        /// Called when the <see cref="Percentage"/> property has been changed.
        /// </summary>
        partial void OnPercentageChanged();
        
        /// <summary>
        /// Called when the <see cref="RecordId"/> property is being changed.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnRecordIdChanging(int value);
        
        /// <summary>
        /// Called when the <see cref="RecordId"/> property has been changed.
        /// </summary>
        partial void OnRecordIdChanged();
        
        /// <summary>
        /// Called when the <see cref="RefKey"/> property is being changed.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnRefKeyChanging(string value);
        
        /// <summary>
        /// Called when the <see cref="RefKey"/> property has been changed.
        /// </summary>
        partial void OnRefKeyChanged();
        
        /// <summary>
        /// Called when the <see cref="State"/> property is being changed.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnStateChanging(System.Nullable<int> value);
        
        /// <summary>
        /// Called when the <see cref="State"/> property has been changed.
        /// </summary>
        partial void OnStateChanged();
        
        /// <summary>
        /// Called when the <see cref="TaxCode"/> property is being changed.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnTaxCodeChanging(string value);
        
        /// <summary>
        /// Called when the <see cref="TaxCode"/> property has been changed.
        /// </summary>
        partial void OnTaxCodeChanged();
        
        /// <summary>
        /// Called when the <see cref="VoucherDate"/> property is being changed.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnVoucherDateChanging(System.Nullable<System.DateTime> value);
        
        /// <summary>
        /// Called when the <see cref="VoucherDate"/> property has been changed.
        /// </summary>
        partial void OnVoucherDateChanged();
        
        /// <summary>
        /// Called when the <see cref="VoucherNumber"/> property is being changed.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnVoucherNumberChanging(string value);
        
        /// <summary>
        /// Called when the <see cref="VoucherNumber"/> property has been changed.
        /// </summary>
        partial void OnVoucherNumberChanged();

    }
}
