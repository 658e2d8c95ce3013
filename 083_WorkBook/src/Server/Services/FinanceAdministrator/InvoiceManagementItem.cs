/*
 * Holds one row of the invoice listing as a client-side RIA Services entity: amounts, company,
 * customer, job, responsible person, tax, report layout and dates for one invoice, keyed by InvId.
 * Each property is backed by a private field. All setters except InvId's follow the same sequence:
 * ignore an equal value, tell the base Entity a data member is changing, validate the value
 * against the property's attributes, store it, then raise the changed notification. Every property
 * is a serialized data member marked with ConcurrencyCheck and RoundtripOriginal, so the values
 * originally loaded travel back with a submitted change. GetIdentity exposes InvId as the identity
 * the entity infrastructure uses to tell rows apart.
 */
namespace WorkBook.Server.Services.FinanceAdministrator
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;


    /// <summary>
    /// Controls the invoice listing in Invoice Management
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator")]
    public sealed class InvoiceManagementItem : Entity
    {
        /// <summary>
        /// Backing fields follow. The Nullable ones start as null. The plain int, short, bool and
        /// DateTime fields start at 0, false or DateTime.MinValue until the entity is filled or a
        /// setter runs.
        /// </summary>
        private System.Nullable<decimal> _amtNet;

        private System.Nullable<decimal> _amtNetCurr;

        private System.Nullable<decimal> _amtTot;

        private System.Nullable<decimal> _amtTotCurr;

        private System.Nullable<decimal> _amtVat;

        private System.Nullable<decimal> _amtVatCurr;

        private System.Nullable<int> _arpAccId;

        private string _arpAccName;

        private string _arpAccNo;

        private string _compAddressLabel;

        /// <summary>
        /// _compId is a plain int, so an item that was never loaded reads 0 rather than null.
        /// Assigning CompId = 0 to such an item counts as no change and raises no events.
        /// </summary>
        private int _compId;

        private string _compIni;

        private string _compName;

        private string _compPayText;

        private string _currencyCode;

        private int _custId;

        private string _custName;

        private string _custOrderNo;

        private string _custOrderNoTitle;

        private string _custRefAccountNo;

        private int _dataScope;

        private System.Nullable<System.DateTime> _dueDate;

        private string _ean;

        private System.Nullable<System.DateTime> _eTransferDate;

        private System.Nullable<int> _eTransferResId;

        private int _invCalc;

        private System.Nullable<System.DateTime> _invDate;

        private string _invHeadline;

        /// <summary>
        /// GetIdentity returns this field directly. Changing it after the entity is tracked would
        /// change the identity the entity reports.
        /// </summary>
        private int _invId;

        private string _invNum;

        private string _invTitle;

        /// <summary>
        /// _invType is a short, so it holds only -32768 through 32767, and an int must be cast
        /// before it can be stored here.
        /// </summary>
        private short _invType;

        private string _invTypeDescr;

        /// <summary>
        /// _isJoinedInv is an int while _isMainInv and _isSubInv are bools, so it can hold values
        /// other than 0 and 1.
        /// </summary>
        private int _isJoinedInv;

        private bool _isMainInv;

        private bool _isSelected;

        private bool _isSubInv;

        private System.DateTime _jobCloseDate;

        private System.Nullable<int> _jobDepId;

        private string _jobDepName;

        private int _jobID;

        private string _jobName;

        private int _jobStatusID;

        private int _journNo;

        private int _lcid;

        private System.Nullable<int> _mainInvId;

        private System.Nullable<System.DateTime> _paymentDateRefOnly;

        private System.Nullable<System.DateTime> _postDate;

        private System.Nullable<System.DateTime> _printDate;

        private string _reportLayout;

        private System.Nullable<int> _reportLayoutId;

        private System.Nullable<int> _reportWatermarkId;

        private string _respIni;

        private string _respName;

        private System.Nullable<int> _respResId;

        private int _stat;

        private string _taxName;

        private System.Nullable<decimal> _taxRate;

        private System.Nullable<decimal> _vaTperc;

        private string _watermarkName;

        /// <summary>
        /// InvId is the entity key. Key makes it the identifying member, and Editable(false,
        /// AllowInitialValue=true) marks it as editable only for its initial value, not for later
        /// edits.
        /// </summary>
        [Editable(false, AllowInitialValue=true)]
        [Key]
        [ConcurrencyCheck()]
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        public int InvId
        {
            get
            {
                // Getters in this class return the field directly, so reading a property never
                // validates, raises events or touches change tracking.
                return this._invId;
            }
            set
            {
                // This setter differs from every other one here: it raises only
                // RaisePropertyChanged, not RaiseDataMemberChanging/RaiseDataMemberChanged.
                // Assigning the key therefore notifies bindings without going through the base
                // class's data-member change path.
                if ((this._invId != value))
                {
                    // Validation runs while the old key is still stored, so the attributes on
                    // InvId are checked against the incoming value before it replaces the field.
                    this.ValidateProperty("InvId", value);
                    this._invId = value;
                    this.RaisePropertyChanged("InvId");
                }
            }
        }

        /// <summary>
        /// InvHeadline allows at most 250 characters. StringLength treats null as valid, so a
        /// missing headline passes, while a 251-character one fails validation.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [StringLength(250)]
        [RoundtripOriginal()]
        public string InvHeadline
        {
            get
            {
                return this._invHeadline;
            }
            set
            {
                // For strings, != is an ordinal, case-sensitive value comparison. Assigning an
                // equal string does nothing at all: no events and no validation. Assigning "Abc"
                // over "abc", or "" over null, counts as a change.
                if ((this._invHeadline != value))
                {
                    // RaiseDataMemberChanging comes before validation and the write, so the base
                    // Entity is told about the change while the previous value is still in the
                    // field.
                    this.RaiseDataMemberChanging("InvHeadline");
                    this.ValidateProperty("InvHeadline", value);
                    this._invHeadline = value;
                    // RaiseDataMemberChanged runs last, after the field holds the new value, so
                    // any listener that reads InvHeadline in response sees the updated text.
                    this.RaiseDataMemberChanged("InvHeadline");
                }
            }
        }

        /// <summary>
        /// ArpAccName is capped at 255 characters and is not Required, so null and "" are both
        /// accepted.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(255)]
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
                    this.ValidateProperty("ArpAccName", value);
                    this._arpAccName = value;
                    this.RaiseDataMemberChanged("ArpAccName");
                }
            }
        }

        /// <summary>
        /// CompAddressLabel shares the 255-character cap. StringLength counts every character, so
        /// line breaks in a multi-line label count toward the limit.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMemberAttribute()]
        [StringLength(255)]
        [RoundtripOriginal()]
        public string CompAddressLabel
        {
            get
            {
                return this._compAddressLabel;
            }
            set
            {
                if ((this._compAddressLabel != value))
                {
                    this.RaiseDataMemberChanging("CompAddressLabel");
                    this.ValidateProperty("CompAddressLabel", value);
                    this._compAddressLabel = value;
                    this.RaiseDataMemberChanged("CompAddressLabel");
                }
            }
        }

        /// <summary>
        /// CompId has no range or Required attribute. ValidateProperty has nothing to enforce, so
        /// any int, including 0 or a negative value, is stored.
        /// </summary>
        [DataMemberAttribute()]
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
        /// CompIni is capped at 50 characters and may be null.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMemberAttribute()]
        [StringLength(50)]
        [RoundtripOriginal()]
        public string CompIni
        {
            get
            {
                return this._compIni;
            }
            set
            {
                if ((this._compIni != value))
                {
                    this.RaiseDataMemberChanging("CompIni");
                    this.ValidateProperty("CompIni", value);
                    this._compIni = value;
                    this.RaiseDataMemberChanged("CompIni");
                }
            }
        }

        /// <summary>
        /// CompName is both Required and capped at 250 characters. Required with its default
        /// settings rejects null, "" and whitespace-only text. StringLength rejects anything longer
        /// than 250 characters.
        /// </summary>
        [Required()]
        [DataMemberAttribute()]
        [StringLength(250)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        /// CompPayText has no StringLength, so the client sets no length limit. Only the
        /// concurrency and round-trip markers apply.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string CompPayText
        {
            get
            {
                return this._compPayText;
            }
            set
            {
                if ((this._compPayText != value))
                {
                    this.RaiseDataMemberChanging("CompPayText");
                    this.ValidateProperty("CompPayText", value);
                    this._compPayText = value;
                    this.RaiseDataMemberChanged("CompPayText");
                }
            }
        }

        /// <summary>
        /// CurrencyCode is Required and at most 10 characters. A code such as "EUR" passes; null,
        /// "" or "   " fails Required; an 11-character string fails StringLength.
        /// </summary>
        [DataMemberAttribute()]
        [StringLength(10)]
        [Required()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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

        /// <summary>
        /// CustId, like CompId, is a plain int with no range check. An item whose customer was
        /// never set reads 0.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        public int CustId
        {
            get
            {
                return this._custId;
            }
            set
            {
                if ((this._custId != value))
                {
                    this.RaiseDataMemberChanging("CustId");
                    this.ValidateProperty("CustId", value);
                    this._custId = value;
                    this.RaiseDataMemberChanged("CustId");
                }
            }
        }

        /// <summary>
        /// CustName follows the same rules as CompName: Required, which rejects null, empty and
        /// whitespace-only text, plus a 250-character cap.
        /// </summary>
        [DataMemberAttribute()]
        [Required()]
        [ConcurrencyCheck()]
        [StringLength(250)]
        [RoundtripOriginal()]
        public string CustName
        {
            get
            {
                return this._custName;
            }
            set
            {
                if ((this._custName != value))
                {
                    this.RaiseDataMemberChanging("CustName");
                    this.ValidateProperty("CustName", value);
                    this._custName = value;
                    this.RaiseDataMemberChanged("CustName");
                }
            }
        }

        /// <summary>
        /// CustOrderNo allows up to 100 characters and accepts null.
        /// </summary>
        [DataMemberAttribute()]
        [StringLength(100)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string CustOrderNo
        {
            get
            {
                return this._custOrderNo;
            }
            set
            {
                if ((this._custOrderNo != value))
                {
                    this.RaiseDataMemberChanging("CustOrderNo");
                    this.ValidateProperty("CustOrderNo", value);
                    this._custOrderNo = value;
                    this.RaiseDataMemberChanged("CustOrderNo");
                }
            }
        }

        /// <summary>
        /// CustOrderNoTitle has the same 100-character cap as CustOrderNo. It is a separate
        /// round-tripped member, so a change to one does not touch the other.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMemberAttribute()]
        [StringLength(100)]
        [RoundtripOriginal()]
        public string CustOrderNoTitle
        {
            get
            {
                return this._custOrderNoTitle;
            }
            set
            {
                if ((this._custOrderNoTitle != value))
                {
                    this.RaiseDataMemberChanging("CustOrderNoTitle");
                    this.ValidateProperty("CustOrderNoTitle", value);
                    this._custOrderNoTitle = value;
                    this.RaiseDataMemberChanged("CustOrderNoTitle");
                }
            }
        }

        /// <summary>
        /// CustRefAccountNo is limited to 50 characters. Because it is a string, leading zeros such
        /// as in "0042" are kept as typed.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMemberAttribute()]
        [StringLength(50)]
        [RoundtripOriginal()]
        public string CustRefAccountNo
        {
            get
            {
                return this._custRefAccountNo;
            }
            set
            {
                if ((this._custRefAccountNo != value))
                {
                    this.RaiseDataMemberChanging("CustRefAccountNo");
                    this.ValidateProperty("CustRefAccountNo", value);
                    this._custRefAccountNo = value;
                    this.RaiseDataMemberChanged("CustRefAccountNo");
                }
            }
        }

        /// <summary>
        /// DataScope is a plain int with no validation attribute, so the client performs no range
        /// check on it.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int DataScope
        {
            get
            {
                return this._dataScope;
            }
            set
            {
                if ((this._dataScope != value))
                {
                    this.RaiseDataMemberChanging("DataScope");
                    this.ValidateProperty("DataScope", value);
                    this._dataScope = value;
                    this.RaiseDataMemberChanged("DataScope");
                }
            }
        }

        /// <summary>
        /// DueDate is nullable. Under the setter's lifted != comparison, null to null is no change,
        /// while null to a date, or a date to null, is a change.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<System.DateTime> DueDate
        {
            get
            {
                return this._dueDate;
            }
            set
            {
                // DateTime equality compares ticks only and ignores Kind. A value that differs
                // from the stored one only in DateTimeKind is treated as equal, so it is not
                // stored and the old Kind remains.
                if ((this._dueDate != value))
                {
                    this.RaiseDataMemberChanging("DueDate");
                    this.ValidateProperty("DueDate", value);
                    this._dueDate = value;
                    this.RaiseDataMemberChanged("DueDate");
                }
            }
        }

        /// <summary>
        /// EAN is capped at 13 characters: a 13-character value passes and a 14-character one
        /// fails. The attribute checks length only, not which characters are used.
        /// </summary>
        [DataMemberAttribute()]
        [StringLength(13)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string EAN
        {
            get
            {
                return this._ean;
            }
            set
            {
                if ((this._ean != value))
                {
                    this.RaiseDataMemberChanging("EAN");
                    this.ValidateProperty("EAN", value);
                    this._ean = value;
                    this.RaiseDataMemberChanged("EAN");
                }
            }
        }

        /// <summary>
        /// eTransferDate is nullable and carries no validation attribute, so null and any date are
        /// accepted.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<System.DateTime> eTransferDate
        {
            get
            {
                return this._eTransferDate;
            }
            set
            {
                if ((this._eTransferDate != value))
                {
                    // The member name passed here keeps the lower-case "e" of the property name.
                    // Validation and change notification look the property up by this string, so
                    // the string must change whenever the property is renamed.
                    this.RaiseDataMemberChanging("eTransferDate");
                    this.ValidateProperty("eTransferDate", value);
                    this._eTransferDate = value;
                    this.RaiseDataMemberChanged("eTransferDate");
                }
            }
        }

        /// <summary>
        /// eTransferResId is a nullable int. Going from 5 to null counts as a change; null to null
        /// does not.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> eTransferResId
        {
            get
            {
                return this._eTransferResId;
            }
            set
            {
                if ((this._eTransferResId != value))
                {
                    this.RaiseDataMemberChanging("eTransferResId");
                    this.ValidateProperty("eTransferResId", value);
                    this._eTransferResId = value;
                    this.RaiseDataMemberChanged("eTransferResId");
                }
            }
        }

        /// <summary>
        /// InvCalc is an int without any range or Required attribute.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int InvCalc
        {
            get
            {
                return this._invCalc;
            }
            set
            {
                if ((this._invCalc != value))
                {
                    this.RaiseDataMemberChanging("InvCalc");
                    this.ValidateProperty("InvCalc", value);
                    this._invCalc = value;
                    this.RaiseDataMemberChanged("InvCalc");
                }
            }
        }

        /// <summary>
        /// InvDate is nullable and carries no validation attribute. The setter uses the same
        /// tick-based comparison as DueDate.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<System.DateTime> InvDate
        {
            get
            {
                return this._invDate;
            }
            set
            {
                if ((this._invDate != value))
                {
                    this.RaiseDataMemberChanging("InvDate");
                    this.ValidateProperty("InvDate", value);
                    this._invDate = value;
                    this.RaiseDataMemberChanged("InvDate");
                }
            }
        }

        /// <summary>
        /// InvNum has no length limit and is compared ordinally in the setter, so "0012" and "12"
        /// are different values and replacing one with the other raises the change events.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string InvNum
        {
            get
            {
                return this._invNum;
            }
            set
            {
                if ((this._invNum != value))
                {
                    this.RaiseDataMemberChanging("InvNum");
                    this.ValidateProperty("InvNum", value);
                    this._invNum = value;
                    this.RaiseDataMemberChanged("InvNum");
                }
            }
        }

        /// <summary>
        /// InvTitle is limited to 100 characters and accepts null.
        /// </summary>
        [DataMemberAttribute()]
        [StringLength(100)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string InvTitle
        {
            get
            {
                return this._invTitle;
            }
            set
            {
                if ((this._invTitle != value))
                {
                    this.RaiseDataMemberChanging("InvTitle");
                    this.ValidateProperty("InvTitle", value);
                    this._invTitle = value;
                    this.RaiseDataMemberChanged("InvTitle");
                }
            }
        }

        /// <summary>
        /// InvType is a short, so the comparison and storage in the setter work on short values.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public short InvType
        {
            get
            {
                return this._invType;
            }
            set
            {
                if ((this._invType != value))
                {
                    this.RaiseDataMemberChanging("InvType");
                    this.ValidateProperty("InvType", value);
                    this._invType = value;
                    this.RaiseDataMemberChanged("InvType");
                }
            }
        }

        /// <summary>
        /// InvTypeDescr has the largest cap in this class, 1000 characters. null is accepted.
        /// </summary>
        [DataMemberAttribute()]
        [StringLength(1000)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string InvTypeDescr
        {
            get
            {
                return this._invTypeDescr;
            }
            set
            {
                if ((this._invTypeDescr != value))
                {
                    this.RaiseDataMemberChanging("InvTypeDescr");
                    this.ValidateProperty("InvTypeDescr", value);
                    this._invTypeDescr = value;
                    this.RaiseDataMemberChanged("InvTypeDescr");
                }
            }
        }

        /// <summary>
        /// IsJoinedInv is an int rather than a bool, so code that binds to it must compare against
        /// an integer instead of true or false.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int IsJoinedInv
        {
            get
            {
                return this._isJoinedInv;
            }
            set
            {
                if ((this._isJoinedInv != value))
                {
                    this.RaiseDataMemberChanging("IsJoinedInv");
                    this.ValidateProperty("IsJoinedInv", value);
                    this._isJoinedInv = value;
                    this.RaiseDataMemberChanged("IsJoinedInv");
                }
            }
        }

        /// <summary>
        /// IsMainInv is stored independently. Its setter does not update IsSubInv or MainInvId, so
        /// keeping those consistent is left to the code that fills the entity.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool IsMainInv
        {
            get
            {
                return this._isMainInv;
            }
            set
            {
                if ((this._isMainInv != value))
                {
                    this.RaiseDataMemberChanging("IsMainInv");
                    this.ValidateProperty("IsMainInv", value);
                    this._isMainInv = value;
                    this.RaiseDataMemberChanged("IsMainInv");
                }
            }
        }

        /// <summary>
        /// IsSelected is a data member with the same concurrency and round-trip markers as the
        /// invoice columns, so toggling it goes through the same change path as any other member.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool IsSelected
        {
            get
            {
                return this._isSelected;
            }
            set
            {
                if ((this._isSelected != value))
                {
                    this.RaiseDataMemberChanging("IsSelected");
                    this.ValidateProperty("IsSelected", value);
                    this._isSelected = value;
                    this.RaiseDataMemberChanged("IsSelected");
                }
            }
        }

        /// <summary>
        /// IsSubInv is a plain bool that starts as false. Like IsMainInv, its setter changes no
        /// related member.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool IsSubInv
        {
            get
            {
                return this._isSubInv;
            }
            set
            {
                if ((this._isSubInv != value))
                {
                    this.RaiseDataMemberChanging("IsSubInv");
                    this.ValidateProperty("IsSubInv", value);
                    this._isSubInv = value;
                    this.RaiseDataMemberChanged("IsSubInv");
                }
            }
        }

        /// <summary>
        /// JobCloseDate is the only non-nullable date property, so it cannot be set to null and
        /// reads DateTime.MinValue until assigned.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.DateTime JobCloseDate
        {
            get
            {
                return this._jobCloseDate;
            }
            set
            {
                if ((this._jobCloseDate != value))
                {
                    this.RaiseDataMemberChanging("JobCloseDate");
                    this.ValidateProperty("JobCloseDate", value);
                    this._jobCloseDate = value;
                    this.RaiseDataMemberChanged("JobCloseDate");
                }
            }
        }

        /// <summary>
        /// JobDepId is nullable, but JobDepName below is Required. An item may have no department
        /// id yet must still carry a non-blank department name to pass validation.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        public Nullable<int> JobDepId
        {
            get
            {
                return this._jobDepId;
            }
            set
            {
                if ((this._jobDepId != value))
                {
                    this.RaiseDataMemberChanging("JobDepId");
                    this.ValidateProperty("JobDepId", value);
                    this._jobDepId = value;
                    this.RaiseDataMemberChanged("JobDepId");
                }
            }
        }

        /// <summary>
        /// JobDepName is Required and capped at 255 characters, so null, empty and whitespace-only
        /// names all fail.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMemberAttribute()]
        [Required()]
        [StringLength(255)]
        [RoundtripOriginal()]
        public string JobDepName
        {
            get
            {
                return this._jobDepName;
            }
            set
            {
                if ((this._jobDepName != value))
                {
                    this.RaiseDataMemberChanging("JobDepName");
                    this.ValidateProperty("JobDepName", value);
                    this._jobDepName = value;
                    this.RaiseDataMemberChanged("JobDepName");
                }
            }
        }

        /// <summary>
        /// JobID is a plain int with no range check. Its member-name string uses the upper-case
        /// "ID" exactly as the property does.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int JobID
        {
            get
            {
                return this._jobID;
            }
            set
            {
                if ((this._jobID != value))
                {
                    this.RaiseDataMemberChanging("JobID");
                    this.ValidateProperty("JobID", value);
                    this._jobID = value;
                    this.RaiseDataMemberChanged("JobID");
                }
            }
        }

        /// <summary>
        /// JobName is Required and limited to 255 characters, the same rules as JobDepName.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMemberAttribute()]
        [Required()]
        [StringLength(255)]
        [RoundtripOriginal()]
        public string JobName
        {
            get
            {
                return this._jobName;
            }
            set
            {
                if ((this._jobName != value))
                {
                    this.RaiseDataMemberChanging("JobName");
                    this.ValidateProperty("JobName", value);
                    this._jobName = value;
                    this.RaiseDataMemberChanged("JobName");
                }
            }
        }

        /// <summary>
        /// JobStatusID is an int with no validation attribute, so any value is stored as given.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int JobStatusID
        {
            get
            {
                return this._jobStatusID;
            }
            set
            {
                if ((this._jobStatusID != value))
                {
                    this.RaiseDataMemberChanging("JobStatusID");
                    this.ValidateProperty("JobStatusID", value);
                    this._jobStatusID = value;
                    this.RaiseDataMemberChanged("JobStatusID");
                }
            }
        }

        /// <summary>
        /// JournNo is a plain int and reads 0 until assigned.
        /// </summary>
        [DataMemberAttribute()]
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
                    this.RaiseDataMemberChanging("JournNo");
                    this.ValidateProperty("JournNo", value);
                    this._journNo = value;
                    this.RaiseDataMemberChanged("JournNo");
                }
            }
        }

        /// <summary>
        /// LCID is an int with no range check. The strings passed to the base calls use "LCID",
        /// matching the property name rather than the field _lcid.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int LCID
        {
            get
            {
                return this._lcid;
            }
            set
            {
                if ((this._lcid != value))
                {
                    this.RaiseDataMemberChanging("LCID");
                    this.ValidateProperty("LCID", value);
                    this._lcid = value;
                    this.RaiseDataMemberChanged("LCID");
                }
            }
        }

        /// <summary>
        /// MainInvId is a nullable int. Null and 0 are distinct, so assigning 0 over null raises
        /// the change events.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> MainInvId
        {
            get
            {
                return this._mainInvId;
            }
            set
            {
                if ((this._mainInvId != value))
                {
                    this.RaiseDataMemberChanging("MainInvId");
                    this.ValidateProperty("MainInvId", value);
                    this._mainInvId = value;
                    this.RaiseDataMemberChanged("MainInvId");
                }
            }
        }

        /// <summary>
        /// PaymentDateRefOnly uses the same setter sequence as the other members, so this class
        /// places no restriction on assigning it.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<System.DateTime> PaymentDateRefOnly
        {
            get
            {
                return this._paymentDateRefOnly;
            }
            set
            {
                if ((this._paymentDateRefOnly != value))
                {
                    this.RaiseDataMemberChanging("PaymentDateRefOnly");
                    this.ValidateProperty("PaymentDateRefOnly", value);
                    this._paymentDateRefOnly = value;
                    this.RaiseDataMemberChanged("PaymentDateRefOnly");
                }
            }
        }

        /// <summary>
        /// PostDate is nullable and has no validation attribute.
        /// </summary>
        [DataMemberAttribute()]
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
                    this.ValidateProperty("PostDate", value);
                    this._postDate = value;
                    this.RaiseDataMemberChanged("PostDate");
                }
            }
        }

        /// <summary>
        /// PrintDate is nullable and has no validation attribute. It uses the same tick-based
        /// equality as the other dates.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<System.DateTime> PrintDate
        {
            get
            {
                return this._printDate;
            }
            set
            {
                if ((this._printDate != value))
                {
                    this.RaiseDataMemberChanging("PrintDate");
                    this.ValidateProperty("PrintDate", value);
                    this._printDate = value;
                    this.RaiseDataMemberChanged("PrintDate");
                }
            }
        }

        /// <summary>
        /// ReportLayout is Required but has no StringLength. Blank values fail, and the client
        /// places no upper length limit on it.
        /// </summary>
        [DataMemberAttribute()]
        [Required()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string ReportLayout
        {
            get
            {
                return this._reportLayout;
            }
            set
            {
                if ((this._reportLayout != value))
                {
                    this.RaiseDataMemberChanging("ReportLayout");
                    this.ValidateProperty("ReportLayout", value);
                    this._reportLayout = value;
                    this.RaiseDataMemberChanged("ReportLayout");
                }
            }
        }

        /// <summary>
        /// ReportLayoutId is a nullable int stored separately from ReportLayout. Neither setter
        /// updates the other.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> ReportLayoutId
        {
            get
            {
                return this._reportLayoutId;
            }
            set
            {
                if ((this._reportLayoutId != value))
                {
                    this.RaiseDataMemberChanging("ReportLayoutId");
                    this.ValidateProperty("ReportLayoutId", value);
                    this._reportLayoutId = value;
                    this.RaiseDataMemberChanged("ReportLayoutId");
                }
            }
        }

        /// <summary>
        /// ReportWatermarkId carries DatabaseGenerated(Computed), marking it as a value computed by
        /// the database. The setter still accepts assignments like any other member.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.Computed)]
        [RoundtripOriginal()]
        public Nullable<int> ReportWatermarkId
        {
            get
            {
                return this._reportWatermarkId;
            }
            set
            {
                if ((this._reportWatermarkId != value))
                {
                    this.RaiseDataMemberChanging("ReportWatermarkId");
                    this.ValidateProperty("ReportWatermarkId", value);
                    this._reportWatermarkId = value;
                    this.RaiseDataMemberChanged("ReportWatermarkId");
                }
            }
        }

        /// <summary>
        /// RespIni is capped at 50 characters, the same limit as CompIni.
        /// </summary>
        [DataMemberAttribute()]
        [StringLength(50)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string RespIni
        {
            get
            {
                return this._respIni;
            }
            set
            {
                if ((this._respIni != value))
                {
                    this.RaiseDataMemberChanging("RespIni");
                    this.ValidateProperty("RespIni", value);
                    this._respIni = value;
                    this.RaiseDataMemberChanged("RespIni");
                }
            }
        }

        /// <summary>
        /// RespName is capped at 255 characters and is not Required.
        /// </summary>
        [DataMemberAttribute()]
        [StringLength(255)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string RespName
        {
            get
            {
                return this._respName;
            }
            set
            {
                if ((this._respName != value))
                {
                    this.RaiseDataMemberChanging("RespName");
                    this.ValidateProperty("RespName", value);
                    this._respName = value;
                    this.RaiseDataMemberChanged("RespName");
                }
            }
        }

        /// <summary>
        /// RespResId is a nullable int and is not linked to RespName or RespIni by any setter.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> RespResId
        {
            get
            {
                return this._respResId;
            }
            set
            {
                if ((this._respResId != value))
                {
                    this.RaiseDataMemberChanging("RespResId");
                    this.ValidateProperty("RespResId", value);
                    this._respResId = value;
                    this.RaiseDataMemberChanged("RespResId");
                }
            }
        }

        /// <summary>
        /// Stat is a plain int with no range check and reads 0 until assigned.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int Stat
        {
            get
            {
                return this._stat;
            }
            set
            {
                if ((this._stat != value))
                {
                    this.RaiseDataMemberChanging("Stat");
                    this.ValidateProperty("Stat", value);
                    this._stat = value;
                    this.RaiseDataMemberChanged("Stat");
                }
            }
        }

        /// <summary>
        /// TaxName is capped at 128 characters and accepts null.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [StringLength(128)]
        [RoundtripOriginal()]
        public string TaxName
        {
            get
            {
                return this._taxName;
            }
            set
            {
                if ((this._taxName != value))
                {
                    this.RaiseDataMemberChanging("TaxName");
                    this.ValidateProperty("TaxName", value);
                    this._taxName = value;
                    this.RaiseDataMemberChanged("TaxName");
                }
            }
        }

        /// <summary>
        /// TaxRate is a nullable decimal with no range attribute, so negative or very large rates
        /// are not rejected on the client.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<decimal> TaxRate
        {
            get
            {
                return this._taxRate;
            }
            set
            {
                // Decimal equality ignores trailing zeros: 25.0m and 25.00m compare equal.
                // Assigning one over the other raises nothing, and the stored value keeps its
                // original scale.
                if ((this._taxRate != value))
                {
                    this.RaiseDataMemberChanging("TaxRate");
                    this.ValidateProperty("TaxRate", value);
                    this._taxRate = value;
                    this.RaiseDataMemberChanged("TaxRate");
                }
            }
        }

        /// <summary>
        /// VATperc is backed by _vaTperc. The strings passed to the base calls must stay "VATperc"
        /// to match the property name.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<decimal> VATperc
        {
            get
            {
                return this._vaTperc;
            }
            set
            {
                if ((this._vaTperc != value))
                {
                    this.RaiseDataMemberChanging("VATperc");
                    this.ValidateProperty("VATperc", value);
                    this._vaTperc = value;
                    this.RaiseDataMemberChanged("VATperc");
                }
            }
        }

        /// <summary>
        /// WatermarkName has neither a length limit nor Required, so any string or null is
        /// accepted.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string WatermarkName
        {
            get
            {
                return this._watermarkName;
            }
            set
            {
                if ((this._watermarkName != value))
                {
                    this.RaiseDataMemberChanging("WatermarkName");
                    this.ValidateProperty("WatermarkName", value);
                    this._watermarkName = value;
                    this.RaiseDataMemberChanged("WatermarkName");
                }
            }
        }

        /// <summary>
        /// AmtNet is a nullable decimal. Null and 0 are different values, so setting 0 over null
        /// raises the change events.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<decimal> AmtNet
        {
            get
            {
                return this._amtNet;
            }
            set
            {
                if ((this._amtNet != value))
                {
                    this.RaiseDataMemberChanging("AmtNet");
                    this.ValidateProperty("AmtNet", value);
                    this._amtNet = value;
                    this.RaiseDataMemberChanged("AmtNet");
                }
            }
        }

        /// <summary>
        /// AmtNetCurr is stored separately from AmtNet. No setter derives one amount from another.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<decimal> AmtNetCurr
        {
            get
            {
                return this._amtNetCurr;
            }
            set
            {
                if ((this._amtNetCurr != value))
                {
                    this.RaiseDataMemberChanging("AmtNetCurr");
                    this.ValidateProperty("AmtNetCurr", value);
                    this._amtNetCurr = value;
                    this.RaiseDataMemberChanged("AmtNetCurr");
                }
            }
        }

        /// <summary>
        /// AmtTot is not computed from AmtNet and AmtVat. The class never checks that net plus VAT
        /// equals the total.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<decimal> AmtTot
        {
            get
            {
                return this._amtTot;
            }
            set
            {
                if ((this._amtTot != value))
                {
                    this.RaiseDataMemberChanging("AmtTot");
                    this.ValidateProperty("AmtTot", value);
                    this._amtTot = value;
                    this.RaiseDataMemberChanged("AmtTot");
                }
            }
        }

        /// <summary>
        /// AmtTotCurr, like AmtTot, is set only through its own setter and uses decimal value
        /// equality.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<decimal> AmtTotCurr
        {
            get
            {
                return this._amtTotCurr;
            }
            set
            {
                if ((this._amtTotCurr != value))
                {
                    this.RaiseDataMemberChanging("AmtTotCurr");
                    this.ValidateProperty("AmtTotCurr", value);
                    this._amtTotCurr = value;
                    this.RaiseDataMemberChanged("AmtTotCurr");
                }
            }
        }

        /// <summary>
        /// AmtVat is a nullable decimal. Its setter updates no total or rate member.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<decimal> AmtVat
        {
            get
            {
                return this._amtVat;
            }
            set
            {
                if ((this._amtVat != value))
                {
                    this.RaiseDataMemberChanging("AmtVat");
                    this.ValidateProperty("AmtVat", value);
                    this._amtVat = value;
                    this.RaiseDataMemberChanged("AmtVat");
                }
            }
        }

        /// <summary>
        /// AmtVatCurr is stored independently of AmtVat and of VATperc.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<decimal> AmtVatCurr
        {
            get
            {
                return this._amtVatCurr;
            }
            set
            {
                if ((this._amtVatCurr != value))
                {
                    this.RaiseDataMemberChanging("AmtVatCurr");
                    this.ValidateProperty("AmtVatCurr", value);
                    this._amtVatCurr = value;
                    this.RaiseDataMemberChanged("AmtVatCurr");
                }
            }
        }

        /// <summary>
        /// ArpAccId is a nullable int. Its setter does not update ArpAccNo or ArpAccName.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> ArpAccId
        {
            get
            {
                return this._arpAccId;
            }
            set
            {
                if ((this._arpAccId != value))
                {
                    this.RaiseDataMemberChanging("ArpAccId");
                    this.ValidateProperty("ArpAccId", value);
                    this._arpAccId = value;
                    this.RaiseDataMemberChanged("ArpAccId");
                }
            }
        }

        /// <summary>
        /// ArpAccNo is capped at 50 characters. As a string it keeps leading zeros.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(50)]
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
                    this.ValidateProperty("ArpAccNo", value);
                    this._arpAccNo = value;
                    this.RaiseDataMemberChanged("ArpAccNo");
                }
            }
        }

        /// <summary>
        /// Returns the key of this <see cref="InvoiceManagementItem" />.
        /// </summary>
        public override object GetIdentity()
        {
            // Returns _invId boxed as object. Boxed ints compare by value, so two instances with
            // InvId 42 report equal identities and count as the same entity in identity-based
            // lookups.
            return this._invId;
        }
    }
}
