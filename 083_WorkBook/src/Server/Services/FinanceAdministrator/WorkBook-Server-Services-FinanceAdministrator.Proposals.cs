/*
 * Defines two client-side RIA Services entity types that carry account, amount, date, voucher, job
 * and error fields, each keyed by an integer Id. Every non-key setter follows the same sequence:
 * it compares with the stored value, tells the Entity base a data member is changing, validates
 * the incoming value against its data annotations, stores it, and then raises the changed
 * notification. The Id setter skips the changing/changed pair and raises only a property-changed
 * notification. GetIdentity returns the Id so entity sets can tell instances apart by key. A new
 * instance has Id 0 and null in every other field.
 */
namespace WorkBook.Server.Services.FinanceAdministrator
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;


    /// <summary>
    /// The 'ProposalForFiveAndSixType' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator")]
    public sealed class ProposalForFiveAndSixType : Entity
    {
        /// <summary>
        /// Backing fields hold the current values and are read directly by the getters. Nullable
        /// value types let a column be absent, so an unset AId, Amount or date reads as null rather
        /// than 0 or DateTime.MinValue.
        /// </summary>
        private string _accDescr;
        private string _accNo;
        private int? _aId;
        private decimal? _amount;
        private string _arpAccName;
        private string _arpAccNo;
        private int? _empId;
        private string _empName;
        private string _errorMsg;
        private int? _errorNo;
        /// <summary>
        /// _id is the only non-nullable value field, so it starts at 0 until the server or a caller
        /// sets it; GetIdentity returns this field boxed.
        /// </summary>
        private int _id;
        private int? _jobId;
        private int? _journEntryId;
        private DateTime? _postDate;
        private string _postText;
        private DateTime? _regDate;
        private DateTime? _vouchDate;
        private string _vouchNo;

        /// <summary>
        /// Initializes a new instance of the <see cref="ProposalForFiveAndSixType"/> class.
        /// </summary>
        public ProposalForFiveAndSixType()
        {
        }

        /// <summary>
        /// Gets or sets the 'AccDescr' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(255)]
        [ConcurrencyCheck()]
        public string AccDescr
        {
            // The getter returns the stored field with no validation or notification, so reading
            // never changes entity state.
            get
            {
                return this._accDescr;
            }
            set
            {
                // Equal values are skipped, so when a binding writes back the same string no
                // notification or validation runs. String != compares content ordinally, so "a"
                // and "A" count as different.
                if ((this._accDescr != value))
                {
                    // This is raised before the field is overwritten, while the old value is still
                    // in place, so the base class sees the change in that order. RoundtripOriginal
                    // and ConcurrencyCheck on the property mark the original value to be sent back
                    // and compared on submit.
                    this.RaiseDataMemberChanging("AccDescr");
                    // Checks the incoming value, not the stored one, against this property's
                    // annotations. Here that is a 255-character limit, so a 256-character
                    // description fails StringLength, while null passes because StringLength
                    // accepts null.
                    this.ValidateProperty("AccDescr", value);
                    this._accDescr = value;
                    // This is raised only after the field holds the new value, so listeners that
                    // read AccDescr in their handler see the updated text.
                    this.RaiseDataMemberChanged("AccDescr");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'AccNo' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(255)]
        [ConcurrencyCheck()]
        public string AccNo
        {
            get
            {
                return this._accNo;
            }
            set
            {
                if ((this._accNo != value))
                {
                    this.RaiseDataMemberChanging("AccNo");
                    // AccNo shares AccDescr's 255-character limit and has no Required attribute,
                    // so null and the empty string both pass validation.
                    this.ValidateProperty("AccNo", value);
                    this._accNo = value;
                    this.RaiseDataMemberChanged("AccNo");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'AId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? AId
        {
            get
            {
                return this._aId;
            }
            set
            {
                // For int? the != operator is lifted: null to 5 and 5 to null both count as
                // changes, but null to null does not. Clearing an AId that is already empty
                // therefore raises nothing.
                if ((this._aId != value))
                {
                    this.RaiseDataMemberChanging("AId");
                    this.ValidateProperty("AId", value);
                    this._aId = value;
                    this.RaiseDataMemberChanged("AId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'Amount' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? Amount
        {
            get
            {
                return this._amount;
            }
            set
            {
                // Decimal equality compares numeric value, not scale. Setting Amount from 1.0 to
                // 1.00 compares equal, so the setter neither stores the new scale nor raises any
                // notification.
                if ((this._amount != value))
                {
                    this.RaiseDataMemberChanging("Amount");
                    // Amount carries no range or length annotation, so any decimal value,
                    // including negatives and null, passes this call.
                    this.ValidateProperty("Amount", value);
                    this._amount = value;
                    this.RaiseDataMemberChanged("Amount");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ArpAccName' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [Required()]
        [StringLength(255)]
        [ConcurrencyCheck()]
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
                    // Required rejects null, empty and whitespace-only strings by default.
                    // Combined with StringLength(255), a valid ArpAccName has 1 to 255 characters
                    // and is not all whitespace.
                    this.ValidateProperty("ArpAccName", value);
                    this._arpAccName = value;
                    this.RaiseDataMemberChanged("ArpAccName");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ArpAccNo' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [Required()]
        [StringLength(50)]
        [ConcurrencyCheck()]
        public string ArpAccNo
        {
            get
            {
                return this._arpAccNo;
            }
            set
            {
                if ((this._arpAccNo != value))
                {
                    this.RaiseDataMemberChanging("ArpAccNo");
                    // ArpAccNo has the tighter limit of 50 characters. A 51-character value fails
                    // here even though the same text would pass AccNo's 255-character limit, and
                    // it must also satisfy Required.
                    this.ValidateProperty("ArpAccNo", value);
                    this._arpAccNo = value;
                    this.RaiseDataMemberChanged("ArpAccNo");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'EmpId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? EmpId
        {
            get
            {
                return this._empId;
            }
            set
            {
                if ((this._empId != value))
                {
                    this.RaiseDataMemberChanging("EmpId");
                    // EmpId is a nullable int with no range attribute, so validation accepts any
                    // value, including null, 0 and negatives.
                    this.ValidateProperty("EmpId", value);
                    this._empId = value;
                    this.RaiseDataMemberChanged("EmpId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'EmpName' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [Required()]
        [StringLength(255)]
        [ConcurrencyCheck()]
        public string EmpName
        {
            get
            {
                return this._empName;
            }
            set
            {
                if ((this._empName != value))
                {
                    this.RaiseDataMemberChanging("EmpName");
                    // EmpName is Required with a 255-character limit, so clearing it to null or ""
                    // fails validation even though EmpId beside it may be null.
                    this.ValidateProperty("EmpName", value);
                    this._empName = value;
                    this.RaiseDataMemberChanged("EmpName");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ErrorMsg' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(255)]
        [ConcurrencyCheck()]
        public string ErrorMsg
        {
            get
            {
                return this._errorMsg;
            }
            set
            {
                if ((this._errorMsg != value))
                {
                    this.RaiseDataMemberChanging("ErrorMsg");
                    // ErrorMsg is optional text up to 255 characters. Null is accepted, so an
                    // entity can have ErrorNo set while ErrorMsg stays empty.
                    this.ValidateProperty("ErrorMsg", value);
                    this._errorMsg = value;
                    this.RaiseDataMemberChanged("ErrorMsg");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ErrorNo' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? ErrorNo
        {
            get
            {
                return this._errorNo;
            }
            set
            {
                // ErrorNo is a nullable int compared with lifted !=, so replacing null with 0 is a
                // real change and raises both notifications.
                if ((this._errorNo != value))
                {
                    this.RaiseDataMemberChanging("ErrorNo");
                    this.ValidateProperty("ErrorNo", value);
                    this._errorNo = value;
                    this.RaiseDataMemberChanged("ErrorNo");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'Id' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int Id
        {
            get
            {
                return this._id;
            }
            set
            {
                // A freshly constructed instance holds 0, so assigning 0 to it is skipped
                // entirely, and only a non-zero first assignment runs validation.
                if ((this._id != value))
                {
                    // Key marks Id as the entity key, and Editable(false, AllowInitialValue=true)
                    // allows a first value but marks the property as not editable afterwards.
                    // Validation runs against these annotations before the store.
                    this.ValidateProperty("Id", value);
                    this._id = value;
                    // Unlike the other setters, this one raises no changing/changed pair, only a
                    // property-changed notification after the store, so Id updates do not go
                    // through the data-member change path.
                    this.RaisePropertyChanged("Id");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'JobId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
                    // JobId is a nullable int whose null-to-value and value-to-null transitions
                    // both raise the full changing/validate/changed sequence.
                    this.RaiseDataMemberChanging("JobId");
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaiseDataMemberChanged("JobId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'JournEntryId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? JournEntryId
        {
            get
            {
                return this._journEntryId;
            }
            set
            {
                if ((this._journEntryId != value))
                {
                    // JournEntryId follows the same nullable-int rule as JobId, and no annotation
                    // here links the two values.
                    this.RaiseDataMemberChanging("JournEntryId");
                    this.ValidateProperty("JournEntryId", value);
                    this._journEntryId = value;
                    this.RaiseDataMemberChanged("JournEntryId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'PostDate' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public DateTime? PostDate
        {
            get
            {
                return this._postDate;
            }
            set
            {
                // DateTime equality compares ticks and ignores Kind. A new value with the same
                // ticks but a different Kind compares equal, so it is not stored and raises
                // nothing.
                if ((this._postDate != value))
                {
                    this.RaiseDataMemberChanging("PostDate");
                    // PostDate has no range annotation, so any DateTime, including
                    // DateTime.MinValue, passes validation, as does null.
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
        [RoundtripOriginal()]
        [StringLength(255)]
        [ConcurrencyCheck()]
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
                    // PostText is optional free text limited to 255 characters. An empty string
                    // passes because only Required would reject it.
                    this.RaiseDataMemberChanging("PostText");
                    this.ValidateProperty("PostText", value);
                    this._postText = value;
                    this.RaiseDataMemberChanged("PostText");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'RegDate' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public DateTime? RegDate
        {
            get
            {
                return this._regDate;
            }
            set
            {
                if ((this._regDate != value))
                {
                    // RegDate follows the same nullable DateTime rules as PostDate. The code does
                    // not enforce any ordering between the date fields.
                    this.RaiseDataMemberChanging("RegDate");
                    this.ValidateProperty("RegDate", value);
                    this._regDate = value;
                    this.RaiseDataMemberChanged("RegDate");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'VouchDate' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public DateTime? VouchDate
        {
            get
            {
                return this._vouchDate;
            }
            set
            {
                if ((this._vouchDate != value))
                {
                    // VouchDate is validated on its own, so a VouchDate earlier than RegDate is
                    // accepted by this setter.
                    this.RaiseDataMemberChanging("VouchDate");
                    this.ValidateProperty("VouchDate", value);
                    this._vouchDate = value;
                    this.RaiseDataMemberChanged("VouchDate");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'VouchNo' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(255)]
        [ConcurrencyCheck()]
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
                    // VouchNo allows 255 characters, unlike ArpAccNo's 50, and may be null because
                    // it has no Required attribute.
                    this.RaiseDataMemberChanging("VouchNo");
                    this.ValidateProperty("VouchNo", value);
                    this._vouchNo = value;
                    this.RaiseDataMemberChanged("VouchNo");
                }
            }
        }

        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity.</returns>
        public override object GetIdentity()
        {
            // Returns the key boxed as an object. Boxed ints compare equal by value through
            // Equals, so two instances both holding Id 42 yield equal identities, and every
            // unsaved new instance reports 0.
            return this._id;
        }
    }

    /// <summary>
    /// The 'ProposalForSevenType' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator")]
    public sealed class ProposalForSevenType : Entity
    {
        /// <summary>
        /// This type shares most members with ProposalForFiveAndSixType. It has no AId, EmpId,
        /// EmpName or JournEntryId, and it adds JobNavn, OffAccDescr and OffAccNo.
        /// </summary>
        private string _accDescr;
        private string _accNo;
        private decimal? _amount;
        private string _arpAccName;
        private string _arpAccNo;
        private string _errorMsg;
        private int? _errorNo;
        private int _id;
        private int? _jobId;
        /// <summary>
        /// _jobNavn backs the only property in either type that has no ConcurrencyCheck attribute.
        /// </summary>
        private string _jobNavn;
        private string _offAccDescr;
        private string _offAccNo;
        private DateTime? _postDate;
        private string _postText;
        private DateTime? _regDate;
        private DateTime? _vouchDate;
        private string _vouchNo;

        /// <summary>
        /// Initializes a new instance of the <see cref="ProposalForSevenType"/> class.
        /// </summary>
        public ProposalForSevenType()
        {
        }

        /// <summary>
        /// Gets or sets the 'AccDescr' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(255)]
        [ConcurrencyCheck()]
        public string AccDescr
        {
            get
            {
                return this._accDescr;
            }
            set
            {
                // The same skip-on-equal rule as the other type's setters applies: writing the
                // current string again raises no notifications.
                if ((this._accDescr != value))
                {
                    this.RaiseDataMemberChanging("AccDescr");
                    // The 255-character StringLength check applies here too, and null passes
                    // because there is no Required attribute.
                    this.ValidateProperty("AccDescr", value);
                    this._accDescr = value;
                    this.RaiseDataMemberChanged("AccDescr");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'AccNo' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(255)]
        [ConcurrencyCheck()]
        public string AccNo
        {
            get
            {
                return this._accNo;
            }
            set
            {
                if ((this._accNo != value))
                {
                    this.RaiseDataMemberChanging("AccNo");
                    // AccNo accepts up to 255 characters, so a value of up to 255 characters
                    // passes here even though the same text would fail ArpAccNo's 50-character
                    // limit.
                    this.ValidateProperty("AccNo", value);
                    this._accNo = value;
                    this.RaiseDataMemberChanged("AccNo");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'Amount' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? Amount
        {
            get
            {
                return this._amount;
            }
            set
            {
                // As in the other type, 2.50 and 2.5 compare equal, so replacing one with the
                // other stores nothing.
                if ((this._amount != value))
                {
                    this.RaiseDataMemberChanging("Amount");
                    this.ValidateProperty("Amount", value);
                    this._amount = value;
                    this.RaiseDataMemberChanged("Amount");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ArpAccName' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [Required()]
        [StringLength(255)]
        [ConcurrencyCheck()]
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
                    // ArpAccName is Required, so null, "" and whitespace-only text fail
                    // validation, and a non-empty value may be at most 255 characters.
                    this.ValidateProperty("ArpAccName", value);
                    this._arpAccName = value;
                    this.RaiseDataMemberChanged("ArpAccName");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ArpAccNo' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [Required()]
        [StringLength(50)]
        [ConcurrencyCheck()]
        public string ArpAccNo
        {
            get
            {
                return this._arpAccNo;
            }
            set
            {
                if ((this._arpAccNo != value))
                {
                    this.RaiseDataMemberChanging("ArpAccNo");
                    // ArpAccNo is Required and limited to 50 characters, the tightest length rule
                    // in this type.
                    this.ValidateProperty("ArpAccNo", value);
                    this._arpAccNo = value;
                    this.RaiseDataMemberChanged("ArpAccNo");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ErrorMsg' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(255)]
        [ConcurrencyCheck()]
        public string ErrorMsg
        {
            get
            {
                return this._errorMsg;
            }
            set
            {
                if ((this._errorMsg != value))
                {
                    this.RaiseDataMemberChanging("ErrorMsg");
                    // ErrorMsg is optional and up to 255 characters, independent of whether
                    // ErrorNo holds a value.
                    this.ValidateProperty("ErrorMsg", value);
                    this._errorMsg = value;
                    this.RaiseDataMemberChanged("ErrorMsg");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ErrorNo' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? ErrorNo
        {
            get
            {
                return this._errorNo;
            }
            set
            {
                if ((this._errorNo != value))
                {
                    // Null to 0 counts as a change for this nullable int, so both notifications
                    // fire.
                    this.RaiseDataMemberChanging("ErrorNo");
                    this.ValidateProperty("ErrorNo", value);
                    this._errorNo = value;
                    this.RaiseDataMemberChanged("ErrorNo");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'Id' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int Id
        {
            get
            {
                return this._id;
            }
            set
            {
                // An instance starts with Id 0, so assigning 0 is skipped before validation runs.
                if ((this._id != value))
                {
                    this.ValidateProperty("Id", value);
                    this._id = value;
                    // Only a property-changed notification is raised here; the changing/changed
                    // pair used by the other setters is not called for the key.
                    this.RaisePropertyChanged("Id");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'JobId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
                    // JobId may be null or any int because it has no annotation beyond the
                    // concurrency and round-trip markers.
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaiseDataMemberChanged("JobId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'JobNavn' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [Required()]
        [StringLength(255)]
        public string JobNavn
        {
            get
            {
                return this._jobNavn;
            }
            set
            {
                if ((this._jobNavn != value))
                {
                    // JobNavn is Required with a 255-character limit but has no ConcurrencyCheck,
                    // so it is validated and round-tripped but is not marked as a concurrency
                    // value like the other members.
                    this.RaiseDataMemberChanging("JobNavn");
                    this.ValidateProperty("JobNavn", value);
                    this._jobNavn = value;
                    this.RaiseDataMemberChanged("JobNavn");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'OffAccDescr' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(255)]
        [ConcurrencyCheck()]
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
                    this.RaiseDataMemberChanging("OffAccDescr");
                    // OffAccDescr is optional, so null and "" pass, and its limit is 255
                    // characters.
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
        [RoundtripOriginal()]
        [StringLength(255)]
        [ConcurrencyCheck()]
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
                    // OffAccNo allows 255 characters, while ArpAccNo in this type is capped at 50;
                    // the two account numbers are validated independently.
                    this.ValidateProperty("OffAccNo", value);
                    this._offAccNo = value;
                    this.RaiseDataMemberChanged("OffAccNo");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'PostDate' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public DateTime? PostDate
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
                    // Because DateTime equality ignores Kind, a PostDate that differs only in Kind
                    // is treated as unchanged and is not stored.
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
        [RoundtripOriginal()]
        [StringLength(255)]
        [ConcurrencyCheck()]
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
                    // PostText is optional text capped at 255 characters, matching the other
                    // type's PostText.
                    this.ValidateProperty("PostText", value);
                    this._postText = value;
                    this.RaiseDataMemberChanged("PostText");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'RegDate' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public DateTime? RegDate
        {
            get
            {
                return this._regDate;
            }
            set
            {
                if ((this._regDate != value))
                {
                    this.RaiseDataMemberChanging("RegDate");
                    // RegDate accepts null or any DateTime, and the code does not check it against
                    // PostDate or VouchDate.
                    this.ValidateProperty("RegDate", value);
                    this._regDate = value;
                    this.RaiseDataMemberChanged("RegDate");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'VouchDate' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public DateTime? VouchDate
        {
            get
            {
                return this._vouchDate;
            }
            set
            {
                if ((this._vouchDate != value))
                {
                    this.RaiseDataMemberChanging("VouchDate");
                    // VouchDate follows the same nullable DateTime comparison as PostDate, so
                    // setting null over null raises nothing.
                    this.ValidateProperty("VouchDate", value);
                    this._vouchDate = value;
                    this.RaiseDataMemberChanged("VouchDate");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'VouchNo' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(255)]
        [ConcurrencyCheck()]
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
                    // VouchNo allows up to 255 characters and null, the same as in
                    // ProposalForFiveAndSixType.
                    this.ValidateProperty("VouchNo", value);
                    this._vouchNo = value;
                    this.RaiseDataMemberChanged("VouchNo");
                }
            }
        }

        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity.</returns>
        public override object GetIdentity()
        {
            // Returns the boxed _id as this entity's identity. An unsaved instance reports 0, so
            // any two new instances report equal identities until their keys are set.
            return this._id;
        }
    }
}
