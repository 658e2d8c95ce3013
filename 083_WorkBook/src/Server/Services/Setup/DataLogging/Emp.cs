/*
 * Holds one employee record on the client as a change-tracked entity whose values travel to and
 * from a domain service. Each public property wraps a private field. Its setter ignores an
 * assignment equal to the current value; otherwise it announces the coming change, runs
 * attribute-based validation on the new value, stores it and announces the change, so the entity
 * base class can track the edit and keep the pre-edit state. Most properties are also marked for
 * concurrency checking and round-tripping, so their original values go back with an update. The
 * key property EmpId takes a shorter setter path, and GetIdentity returns the same field as the
 * entity's identity.
 */
using System;
using System.ServiceModel.DomainServices.Client;
using System.ServiceModel.DomainServices.Client.ApplicationServices;
using System.Windows.Browser;

namespace WorkBook.Server.Services.Setup.DataLogging
{
    /// <summary>
    /// The serializer matches incoming data to this class by this contract namespace, so it has to
    /// agree with the namespace the service writes; the two string pieces are joined into one
    /// value.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.DataLogg" +
        "ing")]
    public sealed class Emp : Entity
    {
        
        /// <summary>
        /// Backing fields hold only the current values. Writing one directly instead of through its
        /// property skips the change notifications and validation the setters perform, so the
        /// entity would not be marked as edited.
        /// </summary>
        private int? _aid;
        
        /// <summary>
        /// Boolean fields start false on a new instance, so setting any of these flags to false
        /// before it has ever been set to true does nothing.
        /// </summary>
        private bool _allowCreditorEdit;
        
        private bool _allowDebtorEdit;
        
        private bool _allowExpenseEntry;
        
        private bool _allowFinAccEdit;
        
        private bool _allowVATEdit;
        
        private bool _allowVendInvQuickReg;
        
        /// <summary>
        /// Nullable decimal fields keep null apart from zero. An approval amount of null and one of
        /// 0 are different values to the setters below.
        /// </summary>
        private decimal? _amtApprRegulation;
        
        private decimal? _amtApprVouchJob;
        
        private decimal? _amtApprVouchNonJob;
        
        private decimal? _amtApprWriteOff;
        
        /// <summary>
        /// Has no concurrency marker and no length limit on its property, unlike most fields here.
        /// </summary>
        private string _autoSign;
        
        /// <summary>
        /// Nullable dates start null; null is the only way these fields express that no date is
        /// set.
        /// </summary>
        private System.DateTime? _birthday;
        
        private decimal? _bonusStandardShare;
        
        private bool _closeDownSystem;
        
        /// <summary>
        /// Non-nullable integer fields cannot be null, so a new instance reports 0 here until a
        /// value is assigned or loaded.
        /// </summary>
        private int _compId;
        
        private int _departmentId;
        
        private int? _displayCurrencyID;
        
        /// <summary>
        /// Stored as a short, so the property accepts only values in the 16-bit range without an
        /// explicit cast.
        /// </summary>
        private short _docFormatStandard;
        
        private string _domainLoginName;
        
        private bool _driveRegNoRefund;
        
        private int _emailBodyFormatType;
        
        private int? _empAccessProfileId;
        
        /// <summary>
        /// Key field. GetIdentity returns this field directly, so it supplies the entity's identity
        /// as well as the Key-marked property's value.
        /// </summary>
        private int _empId;
        
        private int? _employTypeId;
        
        /// <summary>
        /// Starts null on a new instance even though its property is Required, so a freshly created
        /// entity fails validation on this member until a name is given.
        /// </summary>
        private string _empName;
        
        private string _exchActiveFolder;
        
        private int? _exchMailStatus;
        
        private int? _exchSyncFreq;
        
        private int? _exchSyncMethod;
        
        private int? _exchSyncStatus;
        
        private System.DateTime? _expirydate;
        
        private int _externalCalenderSync;
        
        private string _externalCd;
        
        private int? _externalNum;
        
        private bool _flexDisabled;
        
        private int? _flexProfileId;
        
        private int? _followUpRefresh;
        
        private int? _formattingLCID;
        
        /// <summary>
        /// Non-nullable date. A new instance holds DateTime.MinValue here, and that value is what
        /// the property reports until it is assigned.
        /// </summary>
        private System.DateTime _hiredate;
        
        private bool _isActive;
        
        /// <summary>
        /// The field and its property use the spelling Localtion; the property name string in the
        /// setter must match it exactly.
        /// </summary>
        private string _localtion;
        
        private int? _locationStatus;
        
        private string _mailAlias;
        
        private int? _managerResId;
        
        private bool _newbizzResAccess;
        
        private int? _postId;
        
        private int? _refKey;
        
        private int? _reimbursementApproveManagerResId;
        
        private int? _repProfileId;
        
        /// <summary>
        /// Like _autoSign, this string has neither a concurrency marker nor a length limit on its
        /// property.
        /// </summary>
        private string _settings;
        
        private int? _sex;
        
        private int? _substituteEmpId;
        
        private System.DateTime? _sysLogOffTime;
        
        private bool _sysLogOn;
        
        private System.DateTime? _sysLogOnTime;
        
        /// <summary>
        /// The second Required string besides _empName; it also starts null on a new instance.
        /// </summary>
        private string _sysSetting;
        
        private bool _timeReg;
        
        private int? _timeRegApproveManagerResId;
        
        private bool _timeRegReceiveMail;
        
        /// <summary>
        /// The five UDC fields are strings whose properties set no length limit, so validation
        /// accepts any length for them.
        /// </summary>
        private string _udc1;
        
        private string _udc2;
        
        private string _udc3;
        
        private string _udc4;
        
        private string _udc5;
        
        private System.DateTime? _updateDate;
        
        private int? _updateResId;
        
        private int? _updateType;
        
        /// <summary>
        /// Leaves every field at its type default: null for nullable and string fields, false for
        /// flags, 0 for plain integers and DateTime.MinValue for Hiredate.
        /// </summary>
        public Emp()
        {
        }

        /// <summary>
        /// ConcurrencyCheck marks this value for the optimistic concurrency comparison on update,
        /// and RoundtripOriginal makes the client send the value it had before editing along with
        /// the change. Null and 0 are distinct, so setting null to 0 is a real change.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? AID
        {
            // Getters return the stored field as is; reading never validates or raises any
            // notification.
            get
            {
                return this._aid;
            }
            set
            {
                // Skipping equal values keeps a binding that writes back the value it just read
                // from marking the entity as edited or re-running validation. The lifted
                // comparison treats null to null as equal and null to 5 as different.
                if ((this._aid != value))
                {
                    // Raised before validation and assignment so the base class can record the
                    // pre-edit state while the field still holds the old value; raising it after
                    // the assignment would let the new value be recorded as original.
                    this.RaiseDataMemberChanging("AID");
                    // Validation receives the incoming value as an argument while the field still
                    // holds the old one, so the check is made against the value about to be
                    // stored.
                    this.ValidateProperty("AID", value);
                    this._aid = value;
                    // Raised only after the field is updated, so anything reacting to the
                    // notification reads the new value.
                    this.RaiseDataMemberChanged("AID");
                }
            }
        }

        /// <summary>
        /// A flag that passes the equality check only when it flips; a new entity starts false.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AllowCreditorEdit
        {
            get
            {
                return this._allowCreditorEdit;
            }
            set
            {
                // For a bool this condition is true only for a false-to-true or true-to-false
                // flip, so repeated writes of the same state raise nothing.
                if ((this._allowCreditorEdit != value))
                {
                    this.RaiseDataMemberChanging("AllowCreditorEdit");
                    this.ValidateProperty("AllowCreditorEdit", value);
                    this._allowCreditorEdit = value;
                    this.RaiseDataMemberChanged("AllowCreditorEdit");
                }
            }
        }

        /// <summary>
        /// Same change-tracked flag pattern as the other permission-style booleans; its original
        /// value is included in the concurrency comparison.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AllowDebtorEdit
        {
            get
            {
                return this._allowDebtorEdit;
            }
            set
            {
                if ((this._allowDebtorEdit != value))
                {
                    this.RaiseDataMemberChanging("AllowDebtorEdit");
                    this.ValidateProperty("AllowDebtorEdit", value);
                    this._allowDebtorEdit = value;
                    this.RaiseDataMemberChanged("AllowDebtorEdit");
                }
            }
        }

        /// <summary>
        /// Boolean member; assigning the value it already holds leaves the entity untouched.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AllowExpenseEntry
        {
            get
            {
                return this._allowExpenseEntry;
            }
            set
            {
                if ((this._allowExpenseEntry != value))
                {
                    this.RaiseDataMemberChanging("AllowExpenseEntry");
                    this.ValidateProperty("AllowExpenseEntry", value);
                    this._allowExpenseEntry = value;
                    this.RaiseDataMemberChanged("AllowExpenseEntry");
                }
            }
        }

        /// <summary>
        /// Flag compared and round-tripped like the other booleans in this class.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AllowFinAccEdit
        {
            get
            {
                return this._allowFinAccEdit;
            }
            set
            {
                if ((this._allowFinAccEdit != value))
                {
                    this.RaiseDataMemberChanging("AllowFinAccEdit");
                    this.ValidateProperty("AllowFinAccEdit", value);
                    this._allowFinAccEdit = value;
                    this.RaiseDataMemberChanged("AllowFinAccEdit");
                }
            }
        }

        /// <summary>
        /// Boolean member with the standard change-tracked setter.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AllowVATEdit
        {
            get
            {
                return this._allowVATEdit;
            }
            set
            {
                if ((this._allowVATEdit != value))
                {
                    this.RaiseDataMemberChanging("AllowVATEdit");
                    this.ValidateProperty("AllowVATEdit", value);
                    this._allowVATEdit = value;
                    this.RaiseDataMemberChanged("AllowVATEdit");
                }
            }
        }

        /// <summary>
        /// Boolean member; false on a new entity until assigned.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AllowVendInvQuickReg
        {
            get
            {
                return this._allowVendInvQuickReg;
            }
            set
            {
                if ((this._allowVendInvQuickReg != value))
                {
                    this.RaiseDataMemberChanging("AllowVendInvQuickReg");
                    this.ValidateProperty("AllowVendInvQuickReg", value);
                    this._allowVendInvQuickReg = value;
                    this.RaiseDataMemberChanged("AllowVendInvQuickReg");
                }
            }
        }

        /// <summary>
        /// Decimal comparison ignores scale, so replacing 10.0 with 10.00 is treated as equal and
        /// raises nothing, while null to 0 is a change.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? AmtApprRegulation
        {
            get
            {
                return this._amtApprRegulation;
            }
            set
            {
                if ((this._amtApprRegulation != value))
                {
                    // The name string passed to each notification and to validation is the
                    // property's own name; it is how the base class and bound controls identify
                    // the member, so it has to change together with any rename.
                    this.RaiseDataMemberChanging("AmtApprRegulation");
                    this.ValidateProperty("AmtApprRegulation", value);
                    this._amtApprRegulation = value;
                    this.RaiseDataMemberChanged("AmtApprRegulation");
                }
            }
        }

        /// <summary>
        /// Nullable decimal; null means no amount is stored, which differs from an amount of 0.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? AmtApprVouchJob
        {
            get
            {
                return this._amtApprVouchJob;
            }
            set
            {
                if ((this._amtApprVouchJob != value))
                {
                    this.RaiseDataMemberChanging("AmtApprVouchJob");
                    this.ValidateProperty("AmtApprVouchJob", value);
                    this._amtApprVouchJob = value;
                    this.RaiseDataMemberChanged("AmtApprVouchJob");
                }
            }
        }

        /// <summary>
        /// Nullable decimal with the same scale-insensitive equality as the other amounts, e.g.
        /// 250.5 and 250.50 compare equal.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? AmtApprVouchNonJob
        {
            get
            {
                return this._amtApprVouchNonJob;
            }
            set
            {
                if ((this._amtApprVouchNonJob != value))
                {
                    this.RaiseDataMemberChanging("AmtApprVouchNonJob");
                    this.ValidateProperty("AmtApprVouchNonJob", value);
                    this._amtApprVouchNonJob = value;
                    this.RaiseDataMemberChanged("AmtApprVouchNonJob");
                }
            }
        }

        /// <summary>
        /// Nullable decimal amount, concurrency-checked and round-tripped like the other amounts.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? AmtApprWriteOff
        {
            get
            {
                return this._amtApprWriteOff;
            }
            set
            {
                if ((this._amtApprWriteOff != value))
                {
                    this.RaiseDataMemberChanging("AmtApprWriteOff");
                    this.ValidateProperty("AmtApprWriteOff", value);
                    this._amtApprWriteOff = value;
                    this.RaiseDataMemberChanged("AmtApprWriteOff");
                }
            }
        }

        /// <summary>
        /// Carries RoundtripOriginal but no ConcurrencyCheck, so its pre-edit value is sent back
        /// with an update without being marked for the concurrency comparison; no length limit is
        /// declared.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AutoSign
        {
            get
            {
                return this._autoSign;
            }
            set
            {
                // String inequality compares contents, so assigning an equal but separate string
                // instance is ignored; null and the empty string are different and do count as a
                // change.
                if ((this._autoSign != value))
                {
                    this.RaiseDataMemberChanging("AutoSign");
                    this.ValidateProperty("AutoSign", value);
                    this._autoSign = value;
                    this.RaiseDataMemberChanged("AutoSign");
                }
            }
        }

        /// <summary>
        /// DateTime equality compares ticks only, so replacing a value with the same instant under
        /// a different DateTimeKind counts as no change, and the new kind is not stored.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> Birthday
        {
            get
            {
                return this._birthday;
            }
            set
            {
                // Null to a date, or a date to null, always passes this check; two non-null dates
                // pass only when their ticks differ.
                if ((this._birthday != value))
                {
                    this.RaiseDataMemberChanging("Birthday");
                    this.ValidateProperty("Birthday", value);
                    this._birthday = value;
                    this.RaiseDataMemberChanged("Birthday");
                }
            }
        }

        /// <summary>
        /// Nullable decimal; null and 0 are different values here.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? BonusStandardShare
        {
            get
            {
                return this._bonusStandardShare;
            }
            set
            {
                if ((this._bonusStandardShare != value))
                {
                    this.RaiseDataMemberChanging("BonusStandardShare");
                    this.ValidateProperty("BonusStandardShare", value);
                    this._bonusStandardShare = value;
                    this.RaiseDataMemberChanged("BonusStandardShare");
                }
            }
        }

        /// <summary>
        /// Boolean member with the standard change-tracked setter.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool CloseDownSystem
        {
            get
            {
                return this._closeDownSystem;
            }
            set
            {
                if ((this._closeDownSystem != value))
                {
                    this.RaiseDataMemberChanging("CloseDownSystem");
                    this.ValidateProperty("CloseDownSystem", value);
                    this._closeDownSystem = value;
                    this.RaiseDataMemberChanged("CloseDownSystem");
                }
            }
        }

        /// <summary>
        /// Non-nullable integer, so it cannot express a missing value; a new entity reports 0 until
        /// assigned, and that 0 is a real value to validation and concurrency.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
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
                    // The int is passed to validation boxed as an object; no validation attribute
                    // is declared on this property.
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }

        /// <summary>
        /// Non-nullable integer that starts at 0 on a new entity, like CompId.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DepartmentId
        {
            get
            {
                return this._departmentId;
            }
            set
            {
                if ((this._departmentId != value))
                {
                    this.RaiseDataMemberChanging("DepartmentId");
                    this.ValidateProperty("DepartmentId", value);
                    this._departmentId = value;
                    this.RaiseDataMemberChanged("DepartmentId");
                }
            }
        }

        /// <summary>
        /// Nullable integer; null means no value and differs from 0.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? DisplayCurrencyID
        {
            get
            {
                return this._displayCurrencyID;
            }
            set
            {
                if ((this._displayCurrencyID != value))
                {
                    this.RaiseDataMemberChanging("DisplayCurrencyID");
                    this.ValidateProperty("DisplayCurrencyID", value);
                    this._displayCurrencyID = value;
                    this.RaiseDataMemberChanged("DisplayCurrencyID");
                }
            }
        }

        /// <summary>
        /// Short-typed member; an int expression needs an explicit cast before it can be assigned,
        /// and values outside the 16-bit range cannot be stored.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public short DocFormatStandard
        {
            get
            {
                return this._docFormatStandard;
            }
            set
            {
                if ((this._docFormatStandard != value))
                {
                    this.RaiseDataMemberChanging("DocFormatStandard");
                    this.ValidateProperty("DocFormatStandard", value);
                    this._docFormatStandard = value;
                    this.RaiseDataMemberChanged("DocFormatStandard");
                }
            }
        }

        /// <summary>
        /// StringLength(50) makes validation reject strings longer than 50 characters; with no
        /// Required marker, null and empty strings pass.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DomainLoginName
        {
            get
            {
                return this._domainLoginName;
            }
            set
            {
                if ((this._domainLoginName != value))
                {
                    this.RaiseDataMemberChanging("DomainLoginName");
                    // This is where the 50-character limit is checked, before the field is
                    // overwritten; a 51-character login name fails here.
                    this.ValidateProperty("DomainLoginName", value);
                    this._domainLoginName = value;
                    this.RaiseDataMemberChanged("DomainLoginName");
                }
            }
        }

        /// <summary>
        /// Boolean member with the standard change-tracked setter.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool DriveRegNoRefund
        {
            get
            {
                return this._driveRegNoRefund;
            }
            set
            {
                if ((this._driveRegNoRefund != value))
                {
                    this.RaiseDataMemberChanging("DriveRegNoRefund");
                    this.ValidateProperty("DriveRegNoRefund", value);
                    this._driveRegNoRefund = value;
                    this.RaiseDataMemberChanged("DriveRegNoRefund");
                }
            }
        }

        /// <summary>
        /// Non-nullable integer starting at 0 on a new entity.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int EmailBodyFormatType
        {
            get
            {
                return this._emailBodyFormatType;
            }
            set
            {
                if ((this._emailBodyFormatType != value))
                {
                    this.RaiseDataMemberChanging("EmailBodyFormatType");
                    this.ValidateProperty("EmailBodyFormatType", value);
                    this._emailBodyFormatType = value;
                    this.RaiseDataMemberChanged("EmailBodyFormatType");
                }
            }
        }

        /// <summary>
        /// Nullable integer; null and 0 are different values.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? EmpAccessProfileId
        {
            get
            {
                return this._empAccessProfileId;
            }
            set
            {
                if ((this._empAccessProfileId != value))
                {
                    this.RaiseDataMemberChanging("EmpAccessProfileId");
                    this.ValidateProperty("EmpAccessProfileId", value);
                    this._empAccessProfileId = value;
                    this.RaiseDataMemberChanged("EmpAccessProfileId");
                }
            }
        }

        /// <summary>
        /// Entity key. Editable(false, AllowInitialValue=true) marks it as not editable apart from
        /// its initial value, so it can be given for a new record. It is also concurrency-checked
        /// and round-tripped like the other members.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int EmpId
        {
            get
            {
                return this._empId;
            }
            set
            {
                // Unlike every other setter here, this one skips RaiseDataMemberChanging and
                // RaiseDataMemberChanged and raises only a plain property-changed notification, so
                // a key assignment does not go through the data-member change path the other
                // properties use.
                if ((this._empId != value))
                {
                    // Validation still runs before the field changes, using this property's
                    // attributes, as in the other setters.
                    this.ValidateProperty("EmpId", value);
                    this._empId = value;
                    // Only a property-changed notification is raised, after the field is updated.
                    this.RaisePropertyChanged("EmpId");
                }
            }
        }

        /// <summary>
        /// Nullable integer; null means no value.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? EmployTypeId
        {
            get
            {
                return this._employTypeId;
            }
            set
            {
                if ((this._employTypeId != value))
                {
                    this.RaiseDataMemberChanging("EmployTypeId");
                    this.ValidateProperty("EmployTypeId", value);
                    this._employTypeId = value;
                    this.RaiseDataMemberChanged("EmployTypeId");
                }
            }
        }

        /// <summary>
        /// Required and StringLength(255) make validation fail for null or empty names and for
        /// names over 255 characters. A new entity starts with null here, so it fails validation on
        /// this member until a name is assigned.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EmpName
        {
            get
            {
                return this._empName;
            }
            set
            {
                // An assignment equal to the current name raises nothing, so writing the same
                // invalid value again does not re-run validation.
                if ((this._empName != value))
                {
                    this.RaiseDataMemberChanging("EmpName");
                    // The Required and 255-character rules are checked here, against the incoming
                    // name.
                    this.ValidateProperty("EmpName", value);
                    this._empName = value;
                    this.RaiseDataMemberChanged("EmpName");
                }
            }
        }

        /// <summary>
        /// Optional string limited to 255 characters; null passes because no Required marker is
        /// present.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ExchActiveFolder
        {
            get
            {
                return this._exchActiveFolder;
            }
            set
            {
                if ((this._exchActiveFolder != value))
                {
                    this.RaiseDataMemberChanging("ExchActiveFolder");
                    this.ValidateProperty("ExchActiveFolder", value);
                    this._exchActiveFolder = value;
                    this.RaiseDataMemberChanged("ExchActiveFolder");
                }
            }
        }

        /// <summary>
        /// Nullable integer; null and 0 are different values.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? ExchMailStatus
        {
            get
            {
                return this._exchMailStatus;
            }
            set
            {
                if ((this._exchMailStatus != value))
                {
                    this.RaiseDataMemberChanging("ExchMailStatus");
                    this.ValidateProperty("ExchMailStatus", value);
                    this._exchMailStatus = value;
                    this.RaiseDataMemberChanged("ExchMailStatus");
                }
            }
        }

        /// <summary>
        /// Nullable integer with the standard change-tracked setter.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? ExchSyncFreq
        {
            get
            {
                return this._exchSyncFreq;
            }
            set
            {
                if ((this._exchSyncFreq != value))
                {
                    this.RaiseDataMemberChanging("ExchSyncFreq");
                    this.ValidateProperty("ExchSyncFreq", value);
                    this._exchSyncFreq = value;
                    this.RaiseDataMemberChanged("ExchSyncFreq");
                }
            }
        }

        /// <summary>
        /// Nullable integer; null means no value.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? ExchSyncMethod
        {
            get
            {
                return this._exchSyncMethod;
            }
            set
            {
                if ((this._exchSyncMethod != value))
                {
                    this.RaiseDataMemberChanging("ExchSyncMethod");
                    this.ValidateProperty("ExchSyncMethod", value);
                    this._exchSyncMethod = value;
                    this.RaiseDataMemberChanged("ExchSyncMethod");
                }
            }
        }

        /// <summary>
        /// Nullable integer, concurrency-checked and round-tripped like its neighbours.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? ExchSyncStatus
        {
            get
            {
                return this._exchSyncStatus;
            }
            set
            {
                if ((this._exchSyncStatus != value))
                {
                    this.RaiseDataMemberChanging("ExchSyncStatus");
                    this.ValidateProperty("ExchSyncStatus", value);
                    this._exchSyncStatus = value;
                    this.RaiseDataMemberChanged("ExchSyncStatus");
                }
            }
        }

        /// <summary>
        /// Nullable date with the same tick-only equality as Birthday; null to a date is always a
        /// change.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> Expirydate
        {
            get
            {
                return this._expirydate;
            }
            set
            {
                if ((this._expirydate != value))
                {
                    this.RaiseDataMemberChanging("Expirydate");
                    this.ValidateProperty("Expirydate", value);
                    this._expirydate = value;
                    this.RaiseDataMemberChanged("Expirydate");
                }
            }
        }

        /// <summary>
        /// Non-nullable integer starting at 0 on a new entity.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ExternalCalenderSync
        {
            get
            {
                return this._externalCalenderSync;
            }
            set
            {
                if ((this._externalCalenderSync != value))
                {
                    this.RaiseDataMemberChanging("ExternalCalenderSync");
                    this.ValidateProperty("ExternalCalenderSync", value);
                    this._externalCalenderSync = value;
                    this.RaiseDataMemberChanged("ExternalCalenderSync");
                }
            }
        }

        /// <summary>
        /// StringLength(200) rejects longer strings; null and empty strings pass.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ExternalCd
        {
            get
            {
                return this._externalCd;
            }
            set
            {
                if ((this._externalCd != value))
                {
                    this.RaiseDataMemberChanging("ExternalCd");
                    this.ValidateProperty("ExternalCd", value);
                    this._externalCd = value;
                    this.RaiseDataMemberChanged("ExternalCd");
                }
            }
        }

        /// <summary>
        /// Nullable integer; null differs from 0.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? ExternalNum
        {
            get
            {
                return this._externalNum;
            }
            set
            {
                if ((this._externalNum != value))
                {
                    this.RaiseDataMemberChanging("ExternalNum");
                    this.ValidateProperty("ExternalNum", value);
                    this._externalNum = value;
                    this.RaiseDataMemberChanged("ExternalNum");
                }
            }
        }

        /// <summary>
        /// Boolean member with the standard change-tracked setter.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool FlexDisabled
        {
            get
            {
                return this._flexDisabled;
            }
            set
            {
                if ((this._flexDisabled != value))
                {
                    this.RaiseDataMemberChanging("FlexDisabled");
                    this.ValidateProperty("FlexDisabled", value);
                    this._flexDisabled = value;
                    this.RaiseDataMemberChanged("FlexDisabled");
                }
            }
        }

        /// <summary>
        /// Nullable integer; null means no value.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? FlexProfileId
        {
            get
            {
                return this._flexProfileId;
            }
            set
            {
                if ((this._flexProfileId != value))
                {
                    this.RaiseDataMemberChanging("FlexProfileId");
                    this.ValidateProperty("FlexProfileId", value);
                    this._flexProfileId = value;
                    this.RaiseDataMemberChanged("FlexProfileId");
                }
            }
        }

        /// <summary>
        /// Nullable integer with the standard change-tracked setter.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? FollowUpRefresh
        {
            get
            {
                return this._followUpRefresh;
            }
            set
            {
                if ((this._followUpRefresh != value))
                {
                    this.RaiseDataMemberChanging("FollowUpRefresh");
                    this.ValidateProperty("FollowUpRefresh", value);
                    this._followUpRefresh = value;
                    this.RaiseDataMemberChanged("FollowUpRefresh");
                }
            }
        }

        /// <summary>
        /// Nullable integer; null and 0 are distinct.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? FormattingLCID
        {
            get
            {
                return this._formattingLCID;
            }
            set
            {
                if ((this._formattingLCID != value))
                {
                    this.RaiseDataMemberChanging("FormattingLCID");
                    this.ValidateProperty("FormattingLCID", value);
                    this._formattingLCID = value;
                    this.RaiseDataMemberChanged("FormattingLCID");
                }
            }
        }

        /// <summary>
        /// Non-nullable date. A new entity reports DateTime.MinValue here until a date is assigned,
        /// and that default is treated like any other value.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime Hiredate
        {
            get
            {
                return this._hiredate;
            }
            set
            {
                if ((this._hiredate != value))
                {
                    this.RaiseDataMemberChanging("Hiredate");
                    // The incoming date is checked before the field changes; no validation
                    // attribute is declared on this property.
                    this.ValidateProperty("Hiredate", value);
                    this._hiredate = value;
                    this.RaiseDataMemberChanged("Hiredate");
                }
            }
        }

        /// <summary>
        /// Boolean member that starts false on a new entity.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        /// StringLength(500) rejects longer strings; null and empty pass. The property name keeps
        /// the spelling Localtion, and the strings in the setter use the same spelling.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(500)]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Localtion
        {
            get
            {
                return this._localtion;
            }
            set
            {
                if ((this._localtion != value))
                {
                    this.RaiseDataMemberChanging("Localtion");
                    this.ValidateProperty("Localtion", value);
                    this._localtion = value;
                    this.RaiseDataMemberChanged("Localtion");
                }
            }
        }

        /// <summary>
        /// Nullable integer; null means no value.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? LocationStatus
        {
            get
            {
                return this._locationStatus;
            }
            set
            {
                if ((this._locationStatus != value))
                {
                    this.RaiseDataMemberChanging("LocationStatus");
                    this.ValidateProperty("LocationStatus", value);
                    this._locationStatus = value;
                    this.RaiseDataMemberChanged("LocationStatus");
                }
            }
        }

        /// <summary>
        /// StringLength(30) is the tightest limit in this class: a 30-character alias passes
        /// validation and a 31-character one fails.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(30)]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MailAlias
        {
            get
            {
                return this._mailAlias;
            }
            set
            {
                if ((this._mailAlias != value))
                {
                    this.RaiseDataMemberChanging("MailAlias");
                    // The 30-character limit is checked here, before the field is overwritten.
                    this.ValidateProperty("MailAlias", value);
                    this._mailAlias = value;
                    this.RaiseDataMemberChanged("MailAlias");
                }
            }
        }

        /// <summary>
        /// Nullable integer; null and 0 are different values.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? ManagerResId
        {
            get
            {
                return this._managerResId;
            }
            set
            {
                if ((this._managerResId != value))
                {
                    this.RaiseDataMemberChanging("ManagerResId");
                    this.ValidateProperty("ManagerResId", value);
                    this._managerResId = value;
                    this.RaiseDataMemberChanged("ManagerResId");
                }
            }
        }

        /// <summary>
        /// Boolean member with the standard change-tracked setter.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool NewbizzResAccess
        {
            get
            {
                return this._newbizzResAccess;
            }
            set
            {
                if ((this._newbizzResAccess != value))
                {
                    this.RaiseDataMemberChanging("NewbizzResAccess");
                    this.ValidateProperty("NewbizzResAccess", value);
                    this._newbizzResAccess = value;
                    this.RaiseDataMemberChanged("NewbizzResAccess");
                }
            }
        }

        /// <summary>
        /// Nullable integer; null means no value.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? PostId
        {
            get
            {
                return this._postId;
            }
            set
            {
                if ((this._postId != value))
                {
                    this.RaiseDataMemberChanging("PostId");
                    this.ValidateProperty("PostId", value);
                    this._postId = value;
                    this.RaiseDataMemberChanged("PostId");
                }
            }
        }

        /// <summary>
        /// Nullable integer with the standard change-tracked setter.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? RefKey
        {
            get
            {
                return this._refKey;
            }
            set
            {
                if ((this._refKey != value))
                {
                    this.RaiseDataMemberChanging("RefKey");
                    this.ValidateProperty("RefKey", value);
                    this._refKey = value;
                    this.RaiseDataMemberChanged("RefKey");
                }
            }
        }

        /// <summary>
        /// Nullable integer; null and 0 are distinct values.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? ReimbursementApproveManagerResId
        {
            get
            {
                return this._reimbursementApproveManagerResId;
            }
            set
            {
                if ((this._reimbursementApproveManagerResId != value))
                {
                    this.RaiseDataMemberChanging("ReimbursementApproveManagerResId");
                    this.ValidateProperty("ReimbursementApproveManagerResId", value);
                    this._reimbursementApproveManagerResId = value;
                    this.RaiseDataMemberChanged("ReimbursementApproveManagerResId");
                }
            }
        }

        /// <summary>
        /// Nullable integer, concurrency-checked and round-tripped.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? RepProfileId
        {
            get
            {
                return this._repProfileId;
            }
            set
            {
                if ((this._repProfileId != value))
                {
                    this.RaiseDataMemberChanging("RepProfileId");
                    this.ValidateProperty("RepProfileId", value);
                    this._repProfileId = value;
                    this.RaiseDataMemberChanged("RepProfileId");
                }
            }
        }

        /// <summary>
        /// Like AutoSign, round-tripped but carrying no ConcurrencyCheck marker and no length
        /// limit, so any string passes validation.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Settings
        {
            get
            {
                return this._settings;
            }
            set
            {
                // Content comparison: writing back an identical settings string, even as a new
                // instance, raises nothing.
                if ((this._settings != value))
                {
                    this.RaiseDataMemberChanging("Settings");
                    this.ValidateProperty("Settings", value);
                    this._settings = value;
                    this.RaiseDataMemberChanged("Settings");
                }
            }
        }

        /// <summary>
        /// Nullable integer; null and 0 are different values.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? Sex
        {
            get
            {
                return this._sex;
            }
            set
            {
                if ((this._sex != value))
                {
                    this.RaiseDataMemberChanging("Sex");
                    this.ValidateProperty("Sex", value);
                    this._sex = value;
                    this.RaiseDataMemberChanged("Sex");
                }
            }
        }

        /// <summary>
        /// Nullable integer; null means no value.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? SubstituteEmpId
        {
            get
            {
                return this._substituteEmpId;
            }
            set
            {
                if ((this._substituteEmpId != value))
                {
                    this.RaiseDataMemberChanging("SubstituteEmpId");
                    this.ValidateProperty("SubstituteEmpId", value);
                    this._substituteEmpId = value;
                    this.RaiseDataMemberChanged("SubstituteEmpId");
                }
            }
        }

        /// <summary>
        /// Nullable date with tick-only equality; a change of DateTimeKind alone is ignored.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> SysLogOffTime
        {
            get
            {
                return this._sysLogOffTime;
            }
            set
            {
                if ((this._sysLogOffTime != value))
                {
                    this.RaiseDataMemberChanging("SysLogOffTime");
                    this.ValidateProperty("SysLogOffTime", value);
                    this._sysLogOffTime = value;
                    this.RaiseDataMemberChanged("SysLogOffTime");
                }
            }
        }

        /// <summary>
        /// Boolean member with the standard change-tracked setter.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool SysLogOn
        {
            get
            {
                return this._sysLogOn;
            }
            set
            {
                if ((this._sysLogOn != value))
                {
                    this.RaiseDataMemberChanging("SysLogOn");
                    this.ValidateProperty("SysLogOn", value);
                    this._sysLogOn = value;
                    this.RaiseDataMemberChanged("SysLogOn");
                }
            }
        }

        /// <summary>
        /// Nullable date; null to a date always counts as a change.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> SysLogOnTime
        {
            get
            {
                return this._sysLogOnTime;
            }
            set
            {
                if ((this._sysLogOnTime != value))
                {
                    this.RaiseDataMemberChanging("SysLogOnTime");
                    this.ValidateProperty("SysLogOnTime", value);
                    this._sysLogOnTime = value;
                    this.RaiseDataMemberChanged("SysLogOnTime");
                }
            }
        }

        /// <summary>
        /// Required and StringLength(255): null, empty, or strings over 255 characters fail
        /// validation. A new entity starts with null here, as with EmpName.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SysSetting
        {
            get
            {
                return this._sysSetting;
            }
            set
            {
                if ((this._sysSetting != value))
                {
                    this.RaiseDataMemberChanging("SysSetting");
                    // The Required and length rules are checked here against the incoming value.
                    this.ValidateProperty("SysSetting", value);
                    this._sysSetting = value;
                    this.RaiseDataMemberChanged("SysSetting");
                }
            }
        }

        /// <summary>
        /// Boolean member that starts false on a new entity.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool TimeReg
        {
            get
            {
                return this._timeReg;
            }
            set
            {
                if ((this._timeReg != value))
                {
                    this.RaiseDataMemberChanging("TimeReg");
                    this.ValidateProperty("TimeReg", value);
                    this._timeReg = value;
                    this.RaiseDataMemberChanged("TimeReg");
                }
            }
        }

        /// <summary>
        /// Nullable integer; null and 0 are distinct.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? TimeRegApproveManagerResId
        {
            get
            {
                return this._timeRegApproveManagerResId;
            }
            set
            {
                if ((this._timeRegApproveManagerResId != value))
                {
                    this.RaiseDataMemberChanging("TimeRegApproveManagerResId");
                    this.ValidateProperty("TimeRegApproveManagerResId", value);
                    this._timeRegApproveManagerResId = value;
                    this.RaiseDataMemberChanged("TimeRegApproveManagerResId");
                }
            }
        }

        /// <summary>
        /// Boolean member with the standard change-tracked setter.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool TimeRegReceiveMail
        {
            get
            {
                return this._timeRegReceiveMail;
            }
            set
            {
                if ((this._timeRegReceiveMail != value))
                {
                    this.RaiseDataMemberChanging("TimeRegReceiveMail");
                    this.ValidateProperty("TimeRegReceiveMail", value);
                    this._timeRegReceiveMail = value;
                    this.RaiseDataMemberChanged("TimeRegReceiveMail");
                }
            }
        }

        /// <summary>
        /// Concurrency-checked string with no length limit and no Required marker, so null, empty
        /// and any length pass validation; the same holds for UDC2 through UDC5.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UDC1
        {
            get
            {
                return this._udc1;
            }
            set
            {
                if ((this._udc1 != value))
                {
                    this.RaiseDataMemberChanging("UDC1");
                    this.ValidateProperty("UDC1", value);
                    this._udc1 = value;
                    this.RaiseDataMemberChanged("UDC1");
                }
            }
        }

        /// <summary>
        /// Same unlimited, optional string pattern as UDC1.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UDC2
        {
            get
            {
                return this._udc2;
            }
            set
            {
                if ((this._udc2 != value))
                {
                    this.RaiseDataMemberChanging("UDC2");
                    this.ValidateProperty("UDC2", value);
                    this._udc2 = value;
                    this.RaiseDataMemberChanged("UDC2");
                }
            }
        }

        /// <summary>
        /// Same unlimited, optional string pattern as UDC1.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UDC3
        {
            get
            {
                return this._udc3;
            }
            set
            {
                if ((this._udc3 != value))
                {
                    this.RaiseDataMemberChanging("UDC3");
                    this.ValidateProperty("UDC3", value);
                    this._udc3 = value;
                    this.RaiseDataMemberChanged("UDC3");
                }
            }
        }

        /// <summary>
        /// Same unlimited, optional string pattern as UDC1.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UDC4
        {
            get
            {
                return this._udc4;
            }
            set
            {
                if ((this._udc4 != value))
                {
                    this.RaiseDataMemberChanging("UDC4");
                    this.ValidateProperty("UDC4", value);
                    this._udc4 = value;
                    this.RaiseDataMemberChanged("UDC4");
                }
            }
        }

        /// <summary>
        /// Same unlimited, optional string pattern as UDC1.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UDC5
        {
            get
            {
                return this._udc5;
            }
            set
            {
                if ((this._udc5 != value))
                {
                    this.RaiseDataMemberChanging("UDC5");
                    this.ValidateProperty("UDC5", value);
                    this._udc5 = value;
                    this.RaiseDataMemberChanged("UDC5");
                }
            }
        }

        /// <summary>
        /// Nullable date with tick-only equality, concurrency-checked and round-tripped.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> UpdateDate
        {
            get
            {
                return this._updateDate;
            }
            set
            {
                if ((this._updateDate != value))
                {
                    this.RaiseDataMemberChanging("UpdateDate");
                    this.ValidateProperty("UpdateDate", value);
                    this._updateDate = value;
                    this.RaiseDataMemberChanged("UpdateDate");
                }
            }
        }

        /// <summary>
        /// Nullable integer; null means no value.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? UpdateResId
        {
            get
            {
                return this._updateResId;
            }
            set
            {
                if ((this._updateResId != value))
                {
                    this.RaiseDataMemberChanging("UpdateResId");
                    this.ValidateProperty("UpdateResId", value);
                    this._updateResId = value;
                    this.RaiseDataMemberChanged("UpdateResId");
                }
            }
        }

        /// <summary>
        /// Nullable integer; null and 0 are distinct.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? UpdateType
        {
            get
            {
                return this._updateType;
            }
            set
            {
                if ((this._updateType != value))
                {
                    this.RaiseDataMemberChanging("UpdateType");
                    this.ValidateProperty("UpdateType", value);
                    this._updateType = value;
                    this.RaiseDataMemberChanged("UpdateType");
                }
            }
        }

        /// <summary>
        /// Returns the key field boxed as an object, so it must stay in step with the Key-marked
        /// EmpId. Two instances holding EmpId 7 return boxed ints that compare equal by value.
        /// </summary>
        public override object GetIdentity()
        {
            return this._empId;
        }

        /// <summary>
        /// Joins the key and the name with a spaced hyphen, e.g. EmpId 12 and EmpName "Test" give
        /// "12 - Test". A null name yields "12 - " because string concatenation treats null as
        /// empty.
        /// </summary>
        public override string ToString()
        {
            return EmpId + " - " + EmpName;
        }
    }
}
