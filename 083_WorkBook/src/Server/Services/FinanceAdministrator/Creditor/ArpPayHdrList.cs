/*
 * Models one row of a creditor payment-header list as a WCF RIA Services client entity. Thirty
 * private fields sit behind thirty public properties, and ArpPayId is the key that GetIdentity
 * returns. Every property is a serialized data member marked for round-tripping and concurrency
 * checks, so a submit carries both the current value and the value first loaded. Each setter
 * ignores a value equal to the one stored. Otherwise it notifies the base Entity, validates the
 * value against the property's annotations, stores it and raises a change notice. No setter
 * touches another field, so paired ids and names agree only if callers set both.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.Creditor
{
    /// <summary>
    /// The 'ArpPayHdrList' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.Creditor" +
        "")]
    public sealed class ArpPayHdrList : global::System.ServiceModel.DomainServices.Client.Entity
    {
        /// <summary>
        /// Backing store for the entity key. GetIdentity reads this field directly, so changing it
        /// changes how the instance is identified.
        /// </summary>
        private int _arpPayId;
        private string _arpPayStatus;
        /// <summary>
        /// Null is an ordinary state here and passes through the setter like any other value, since
        /// BookDate carries no Required annotation.
        /// </summary>
        private System.Nullable<System.DateTime> _bookDate;
        private System.Nullable<int> _bookResId;
        private string _bookResName;
        private string _comment;
        /// <summary>
        /// Unlike the nullable id fields, this is a plain int, so a newly constructed instance
        /// holds 0 rather than null until a value is assigned.
        /// </summary>
        private int _compId;
        private string _compName;
        /// <summary>
        /// A non-nullable DateTime, so a new instance starts at DateTime.MinValue instead of having
        /// no value.
        /// </summary>
        private System.DateTime _createDate;
        private int _createResId;
        private string _createResName;
        private string _crFilterAccName;
        private System.Nullable<int> _crFilterArpAccId;
        private System.Nullable<int> _crFilterPayGroupId;
        private string _currencyCode;
        private System.Nullable<int> _currId;
        private System.Nullable<System.DateTime> _firstPayDate;
        /// <summary>
        /// A real bool, unlike _isLocked below. Code reading these two flags must treat each with
        /// its own type.
        /// </summary>
        private bool _isBooked;
        /// <summary>
        /// Stored as an int, so neither the setter nor any attribute limits it to 0 or 1. Any
        /// integer is kept as given.
        /// </summary>
        private int _isLocked;
        private int _journNo;
        private System.Nullable<int> _journNoDisplay;
        private System.Nullable<int> _maxAdvanceDays;
        private System.Nullable<int> _maxDelayDays;
        private string _payGroupTitle;
        private System.Nullable<int> _payInterval;
        /// <summary>
        /// One of only two string fields without a StringLength annotation, the other being
        /// _arpPayStatus, so validation puts no length limit on it.
        /// </summary>
        private string _paymentFileData;
        private System.Nullable<int> _payModeId;
        private string _payModeName;
        private System.Nullable<System.DateTime> _payUntilDate;
        /// <summary>
        /// Nullable decimal, so an absent total (null) stays distinct from a total of zero.
        /// </summary>
        private System.Nullable<decimal> _totalAmount;
        
        /// <summary>
        /// Leaves every field at its default: ints 0, bool false, strings and nullables null,
        /// CreateDate DateTime.MinValue. Defaults bypass the setters, so no validation runs at
        /// construction and a null CompName is not yet flagged by its Required annotation.
        /// </summary>
        public ArpPayHdrList()
        {
        }
        
        /// <summary>
        /// Key marks ArpPayId as the identity member. Editable(false, AllowInitialValue=true)
        /// declares it not editable apart from an initial value. RoundtripOriginal with
        /// ConcurrencyCheck sends its loaded value back for comparison on submit.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int ArpPayId
        {
            get
            {
                return this._arpPayId;
            }
            set
            {
                // Setting ArpPayId to the value it already holds skips validation and raises no
                // notification. A bound control that writes back an unchanged value therefore
                // causes no work.
                if ((this._arpPayId != value))
                {
                    // Validation runs before the field is written, so the checks see the incoming
                    // value while the old key is still stored.
                    this.ValidateProperty("ArpPayId", value);
                    this._arpPayId = value;
                    // Unlike every other setter, this one raises only RaisePropertyChanged and
                    // never RaiseDataMemberChanging or RaiseDataMemberChanged. Updates to the key
                    // notify listeners without going through the data-member change path the other
                    // properties use.
                    this.RaisePropertyChanged("ArpPayId");
                }
            }
        }
        
        /// <summary>
        /// ArpPayStatus has no StringLength or Required annotation, so validation accepts null,
        /// empty or text of any length.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ArpPayStatus
        {
            get
            {
                return this._arpPayStatus;
            }
            set
            {
                // The string != operator compares content, not reference, so assigning an equal
                // string built elsewhere counts as no change.
                if ((this._arpPayStatus != value))
                {
                    // Changing is raised first, so the base Entity learns of the edit while the
                    // old value is still in the field. Every setter below repeats the order
                    // Changing, Validate, assign, Changed, and new properties should keep it.
                    this.RaiseDataMemberChanging("ArpPayStatus");
                    this.ValidateProperty("ArpPayStatus", value);
                    this._arpPayStatus = value;
                    // Raised only after the field holds the new value, so handlers reading
                    // ArpPayStatus see the updated text.
                    this.RaiseDataMemberChanged("ArpPayStatus");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<System.DateTime> BookDate
        {
            get
            {
                return this._bookDate;
            }
            set
            {
                // Nullable comparison treats two nulls as equal and null against any date as
                // different. Assigning null to a null BookDate does nothing, while clearing a set
                // date goes through the full setter path.
                if ((this._bookDate != value))
                {
                    this.RaiseDataMemberChanging("BookDate");
                    this.ValidateProperty("BookDate", value);
                    this._bookDate = value;
                    this.RaiseDataMemberChanged("BookDate");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> BookResId
        {
            get
            {
                return this._bookResId;
            }
            set
            {
                // Null and 0 count as different values, so changing BookResId from null to 0
                // passes this guard and raises notifications.
                if ((this._bookResId != value))
                {
                    this.RaiseDataMemberChanging("BookResId");
                    this.ValidateProperty("BookResId", value);
                    this._bookResId = value;
                    this.RaiseDataMemberChanged("BookResId");
                }
            }
        }
        
        /// <summary>
        /// StringLength(255) makes validation reject text longer than 255 characters, so a
        /// 256-character BookResName fails. Null and empty text pass, since the attribute accepts
        /// null and length 0 is within the cap.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string BookResName
        {
            get
            {
                return this._bookResName;
            }
            set
            {
                if ((this._bookResName != value))
                {
                    this.RaiseDataMemberChanging("BookResName");
                    this.ValidateProperty("BookResName", value);
                    this._bookResName = value;
                    this.RaiseDataMemberChanged("BookResName");
                }
            }
        }

        /// <summary>
        /// Comment is capped at 255 characters like the resource names, so filling it from free
        /// user input can fail validation above that length.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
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
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int CompId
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
                }
            }
        }
        
        /// <summary>
        /// CompName is the only property marked Required, and its cap is 250 rather than 255. Null,
        /// empty or whitespace-only text fails Required, and a 251-character name fails the length
        /// check.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string CompName
        {
            get
            {
                return this._compName;
            }
            set
            {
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
        /// CreateDate cannot be null, so it always carries some date. DateTime.MinValue is what an
        /// instance holds if nothing was assigned after construction.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.DateTime CreateDate
        {
            get
            {
                return this._createDate;
            }
            set
            {
                // DateTime inequality compares ticks only and ignores Kind. Assigning the same
                // instant with a different Kind, say Utc instead of Local with equal ticks, counts
                // as no change and the stored Kind stays.
                if ((this._createDate != value))
                {
                    this.RaiseDataMemberChanging("CreateDate");
                    this.ValidateProperty("CreateDate", value);
                    this._createDate = value;
                    this.RaiseDataMemberChanged("CreateDate");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int CreateResId
        {
            get
            {
                return this._createResId;
            }
            set
            {
                if ((this._createResId != value))
                {
                    this.RaiseDataMemberChanging("CreateResId");
                    this.ValidateProperty("CreateResId", value);
                    this._createResId = value;
                    this.RaiseDataMemberChanged("CreateResId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string CreateResName
        {
            get
            {
                return this._createResName;
            }
            set
            {
                if ((this._createResName != value))
                {
                    this.RaiseDataMemberChanging("CreateResName");
                    this.ValidateProperty("CreateResName", value);
                    this._createResName = value;
                    this.RaiseDataMemberChanged("CreateResName");
                }
            }
        }
        
        /// <summary>
        /// CrFilterAccName, CrFilterArpAccId and CrFilterPayGroupId are separate fields. Setting
        /// one does not clear or update the others.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string CrFilterAccName
        {
            get
            {
                return this._crFilterAccName;
            }
            set
            {
                if ((this._crFilterAccName != value))
                {
                    this.RaiseDataMemberChanging("CrFilterAccName");
                    this.ValidateProperty("CrFilterAccName", value);
                    this._crFilterAccName = value;
                    this.RaiseDataMemberChanged("CrFilterAccName");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> CrFilterArpAccId
        {
            get
            {
                return this._crFilterArpAccId;
            }
            set
            {
                if ((this._crFilterArpAccId != value))
                {
                    this.RaiseDataMemberChanging("CrFilterArpAccId");
                    this.ValidateProperty("CrFilterArpAccId", value);
                    this._crFilterArpAccId = value;
                    this.RaiseDataMemberChanged("CrFilterArpAccId");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> CrFilterPayGroupId
        {
            get
            {
                return this._crFilterPayGroupId;
            }
            set
            {
                if ((this._crFilterPayGroupId != value))
                {
                    this.RaiseDataMemberChanging("CrFilterPayGroupId");
                    this.ValidateProperty("CrFilterPayGroupId", value);
                    this._crFilterPayGroupId = value;
                    this.RaiseDataMemberChanged("CrFilterPayGroupId");
                }
            }
        }
        
        /// <summary>
        /// CurrencyCode allows at most 10 characters. A three-letter code passes, while an
        /// 11-character string fails validation.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(10)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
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
        
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> CurrId
        {
            get
            {
                return this._currId;
            }
            set
            {
                if ((this._currId != value))
                {
                    this.RaiseDataMemberChanging("CurrId");
                    this.ValidateProperty("CurrId", value);
                    this._currId = value;
                    this.RaiseDataMemberChanged("CurrId");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<System.DateTime> FirstPayDate
        {
            get
            {
                return this._firstPayDate;
            }
            set
            {
                if ((this._firstPayDate != value))
                {
                    this.RaiseDataMemberChanging("FirstPayDate");
                    this.ValidateProperty("FirstPayDate", value);
                    this._firstPayDate = value;
                    this.RaiseDataMemberChanged("FirstPayDate");
                }
            }
        }
        
        /// <summary>
        /// IsBooked stands apart from BookDate and BookResId, and changing the flag does not set or
        /// clear them.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool IsBooked
        {
            get
            {
                return this._isBooked;
            }
            set
            {
                if ((this._isBooked != value))
                {
                    this.RaiseDataMemberChanging("IsBooked");
                    this.ValidateProperty("IsBooked", value);
                    this._isBooked = value;
                    this.RaiseDataMemberChanged("IsBooked");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int IsLocked
        {
            get
            {
                return this._isLocked;
            }
            set
            {
                // Any differing integer counts as a change here. Going from 1 to 2 passes this
                // guard and raises notifications just as 0 to 1 does.
                if ((this._isLocked != value))
                {
                    this.RaiseDataMemberChanging("IsLocked");
                    this.ValidateProperty("IsLocked", value);
                    this._isLocked = value;
                    this.RaiseDataMemberChanged("IsLocked");
                }
            }
        }
        
        /// <summary>
        /// JournNo is a non-nullable int while JournNoDisplay beside it is nullable. The two are
        /// stored separately, and neither setter derives one from the other.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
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
                    this.RaiseDataMemberChanging("JournNo");
                    this.ValidateProperty("JournNo", value);
                    this._journNo = value;
                    this.RaiseDataMemberChanged("JournNo");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> JournNoDisplay
        {
            get
            {
                return this._journNoDisplay;
            }
            set
            {
                if ((this._journNoDisplay != value))
                {
                    this.RaiseDataMemberChanging("JournNoDisplay");
                    this.ValidateProperty("JournNoDisplay", value);
                    this._journNoDisplay = value;
                    this.RaiseDataMemberChanged("JournNoDisplay");
                }
            }
        }
        
        /// <summary>
        /// MaxAdvanceDays and MaxDelayDays take any int or null. No attribute limits them to
        /// non-negative values, so -3 is stored as given.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> MaxAdvanceDays
        {
            get
            {
                return this._maxAdvanceDays;
            }
            set
            {
                if ((this._maxAdvanceDays != value))
                {
                    this.RaiseDataMemberChanging("MaxAdvanceDays");
                    this.ValidateProperty("MaxAdvanceDays", value);
                    this._maxAdvanceDays = value;
                    this.RaiseDataMemberChanged("MaxAdvanceDays");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> MaxDelayDays
        {
            get
            {
                return this._maxDelayDays;
            }
            set
            {
                if ((this._maxDelayDays != value))
                {
                    this.RaiseDataMemberChanging("MaxDelayDays");
                    this.ValidateProperty("MaxDelayDays", value);
                    this._maxDelayDays = value;
                    this.RaiseDataMemberChanged("MaxDelayDays");
                }
            }
        }
        
        /// <summary>
        /// PayGroupTitle has the tightest text cap after CurrencyCode, 100 characters, so a
        /// 101-character title fails validation.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(100)]
        public string PayGroupTitle
        {
            get
            {
                return this._payGroupTitle;
            }
            set
            {
                if ((this._payGroupTitle != value))
                {
                    this.RaiseDataMemberChanging("PayGroupTitle");
                    this.ValidateProperty("PayGroupTitle", value);
                    this._payGroupTitle = value;
                    this.RaiseDataMemberChanged("PayGroupTitle");
                }
            }
        }
        
        /// <summary>
        /// PayInterval is nullable with no range annotation, so 0 or a negative interval passes
        /// validation.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> PayInterval
        {
            get
            {
                return this._payInterval;
            }
            set
            {
                if ((this._payInterval != value))
                {
                    this.RaiseDataMemberChanging("PayInterval");
                    this.ValidateProperty("PayInterval", value);
                    this._payInterval = value;
                    this.RaiseDataMemberChanged("PayInterval");
                }
            }
        }
        
        /// <summary>
        /// PaymentFileData carries no StringLength, so validation accepts text of any size. As a
        /// round-tripped concurrency member, a submit sends both its current and original contents.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string PaymentFileData
        {
            get
            {
                return this._paymentFileData;
            }
            set
            {
                if ((this._paymentFileData != value))
                {
                    this.RaiseDataMemberChanging("PaymentFileData");
                    this.ValidateProperty("PaymentFileData", value);
                    this._paymentFileData = value;
                    this.RaiseDataMemberChanged("PaymentFileData");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> PayModeId
        {
            get
            {
                return this._payModeId;
            }
            set
            {
                if ((this._payModeId != value))
                {
                    this.RaiseDataMemberChanging("PayModeId");
                    this.ValidateProperty("PayModeId", value);
                    this._payModeId = value;
                    this.RaiseDataMemberChanged("PayModeId");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string PayModeName
        {
            get
            {
                return this._payModeName;
            }
            set
            {
                if ((this._payModeName != value))
                {
                    this.RaiseDataMemberChanging("PayModeName");
                    this.ValidateProperty("PayModeName", value);
                    this._payModeName = value;
                    this.RaiseDataMemberChanged("PayModeName");
                }
            }
        }
        
        /// <summary>
        /// No check ties PayUntilDate to FirstPayDate, so an end date earlier than the first date
        /// is stored without complaint.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<System.DateTime> PayUntilDate
        {
            get
            {
                return this._payUntilDate;
            }
            set
            {
                if ((this._payUntilDate != value))
                {
                    this.RaiseDataMemberChanging("PayUntilDate");
                    this.ValidateProperty("PayUntilDate", value);
                    this._payUntilDate = value;
                    this.RaiseDataMemberChanged("PayUntilDate");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<decimal> TotalAmount
        {
            get
            {
                return this._totalAmount;
            }
            set
            {
                // Decimal equality ignores scale, so changing TotalAmount from 10.0 to 10.00
                // counts as no change and the stored value keeps one decimal place. Null against
                // 0, however, does count as a change.
                if ((this._totalAmount != value))
                {
                    this.RaiseDataMemberChanging("TotalAmount");
                    this.ValidateProperty("TotalAmount", value);
                    this._totalAmount = value;
                    this.RaiseDataMemberChanged("TotalAmount");
                }
            }
        }
        
        /// <summary>
        /// Returns the boxed ArpPayId as the identity the base Entity uses to tell instances apart,
        /// so two instances with the same ArpPayId share one identity. A new instance that was
        /// never given a key reports 0.
        /// </summary>
        public override object GetIdentity()
        {
            return this._arpPayId;
        }
    }
}
