/*
 * Holds one flat record of invoice, job, customer, company, amount, currency and date values as a
 * client-side RIA Services entity. Each property is backed by a private field. Every setter except
 * the key's runs the same steps: ignore an unchanged value, announce the change to the Entity
 * base, validate against the property's data annotations, store the value, then announce that the
 * change is complete. Every property is a DataMember with ConcurrencyCheck and RoundtripOriginal,
 * so it is serialized and its loaded value travels back with the entity on submit. RecId is the
 * key, and GetIdentity hands it to the base so that instances can be told apart.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Server.Services.FinanceAdministrator
{
    /// <summary>
    /// The contract namespace is part of every member's serialized name, so it must match the one
    /// the service writes, or the values will not deserialize into this type. The class is sealed,
    /// so no derived entity can add members to this contract.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator")]
    public sealed class JobInvoiceManagementWorkData : Entity
    {
        /// <summary>
        /// Backing fields, one per property. Apart from default initialization, the setters are the
        /// only code here that assigns them. Writing a field directly from new code would skip
        /// validation and both change events, and the Entity base would not see the edit. Strings
        /// and nullable types start as null, int fields at 0 and bool fields at false.
        /// </summary>
        private string _actPriceName;
        /// <summary>
        /// The amount fields are plain storage. Nothing in this class computes one from another or
        /// from _currRate and _vaTperc, so any relation among them is kept by whoever sets the
        /// properties.
        /// </summary>
        private decimal? _amtNet;
        private decimal? _amtNetCurr;
        private decimal? _amtTot;
        private decimal? _amtTotCurr;
        private decimal? _amtVat;
        private decimal? _amtVatCurr;
        private DateTime? _apprDate;
        private int _apprFlag;
        private string _apprIni;
        private int? _apprResId;
        private int? _arpAccId;
        private string _arpAccName;
        private string _arpAccNo;
        private string _compAddressLabel;
        private int _compId;
        private string _compIni;
        private string _compName;
        private string _compPayText;
        private DateTime? _createDate;
        private string _currCd;
        private DateTime? _currDate;
        private decimal? _currRate;
        private int _custId;
        private string _custName;
        private string _custOrderNo;
        private string _custOrderNoTitle;
        private string _custRefAccountNo;
        private int _dataScope;
        private DateTime? _dueDate;
        private string _ean;
        private DateTime? _eTransferDate;
        private int? _eTransferResId;
        private int _invCalc;
        private DateTime? _invDate;
        private string _invHeadline;
        private int _invId;
        private int? _invNum;
        private string _invTitle;
        private int _invType;
        private string _invTypeDescr;
        private int _isJoinedInv;
        private bool _isMainInv;
        private bool _isSelected;
        private bool _isSubInv;
        /// <summary>
        /// The only DateTime field that is not nullable, so an instance whose JobCloseDate was
        /// never set holds DateTime.MinValue rather than null.
        /// </summary>
        private DateTime _jobCloseDate;
        private int? _jobDepId;
        private string _jobDepName;
        private int _jobID;
        private string _jobName;
        private int _jobStatusID;
        private int _journNo;
        private int _lcid;
        private int? _mainInvId;
        private DateTime? _paymentDateRefOnly;
        private DateTime? _postDate;
        private DateTime? _printDate;
        /// <summary>
        /// Holds the key value. GetIdentity reads this field directly rather than going through the
        /// RecId property.
        /// </summary>
        private int _recId;
        private int? _reportLayoutId;
        private string _respIni;
        private string _respName;
        private int? _respResId;
        private int _userId;
        private decimal? _vaTperc;

        /// <summary>
        /// Does no initialization, so a fresh instance has only type defaults until its setters
        /// run. For example, CompId is 0, IsSelected is false, CompName is null and JobCloseDate is
        /// DateTime.MinValue.
        /// </summary>
        public JobInvoiceManagementWorkData()
        {
        }

        /// <summary>
        /// DataMember puts the value in the serialized contract. ConcurrencyCheck together with
        /// RoundtripOriginal keeps the value as it was loaded and sends it back on submit alongside
        /// the current one. ValidateProperty enforces StringLength(100): 100 characters pass and
        /// 101 fail. Null passes, because StringLength does not count null as too long. The same
        /// DataMember, ConcurrencyCheck and RoundtripOriginal trio sits on every property in the
        /// class.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        [StringLength(100)]
        public string ActPriceName
        {
            get { return _actPriceName; }
            set
            {
                // String != compares content, not references. Assigning an equal string from
                // another instance returns at once, with no events and no validation, so only a
                // real change reaches the tracking calls below.
                if (_actPriceName != value)
                {
                    // The order matters. The base hears of the pending change first, then the
                    // value is validated, and the field changes and the changed event fires only
                    // after ValidateProperty returns. If validation throws, the field keeps its
                    // old value and RaiseDataMemberChanged never runs.
                    RaiseDataMemberChanging("ActPriceName");
                    // The literal passed here and to both events must be the property name, not
                    // the field name. Renaming the property means updating all three literals in
                    // its setter, or validation and notification will refer to a name that no
                    // longer exists.
                    ValidateProperty("ActPriceName", value);
                    _actPriceName = value;
                    RaiseDataMemberChanged("ActPriceName");
                }
            }
        }

        /// <summary>
        /// No length or range attribute applies here. The equality check below is the only gate
        /// before the tracking calls, whether the value is negative, zero or null.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public decimal? AmtNet
        {
            get { return _amtNet; }
            set
            {
                // The lifted != on decimal? treats two nulls as equal and treats null and 0 as
                // different. Clearing an amount that is already null does nothing, while setting
                // it from null to 0 raises both events. Decimal equality ignores scale: if 10.0 is
                // stored and 10.00 is assigned, the values are equal, nothing happens, and the
                // stored value keeps one decimal place.
                if (_amtNet != value)
                {
                    RaiseDataMemberChanging("AmtNet");
                    ValidateProperty("AmtNet", value);
                    _amtNet = value;
                    RaiseDataMemberChanged("AmtNet");
                }
            }
        }

        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public decimal? AmtNetCurr
        {
            get { return _amtNetCurr; }
            set
            {
                if (_amtNetCurr != value)
                {
                    RaiseDataMemberChanging("AmtNetCurr");
                    ValidateProperty("AmtNetCurr", value);
                    _amtNetCurr = value;
                    RaiseDataMemberChanged("AmtNetCurr");
                }
            }
        }

        /// <summary>
        /// AmtTot is stored exactly as assigned. This setter does not recompute it from AmtNet and
        /// AmtVat, and those setters do not update it.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public decimal? AmtTot
        {
            get { return _amtTot; }
            set
            {
                if (_amtTot != value)
                {
                    RaiseDataMemberChanging("AmtTot");
                    ValidateProperty("AmtTot", value);
                    _amtTot = value;
                    RaiseDataMemberChanged("AmtTot");
                }
            }
        }

        /// <summary>
        /// Each amount has a counterpart with the Curr suffix. The pairs are independent fields,
        /// and no setter converts one into the other using CurrRate.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public decimal? AmtTotCurr
        {
            get { return _amtTotCurr; }
            set
            {
                if (_amtTotCurr != value)
                {
                    RaiseDataMemberChanging("AmtTotCurr");
                    ValidateProperty("AmtTotCurr", value);
                    _amtTotCurr = value;
                    RaiseDataMemberChanged("AmtTotCurr");
                }
            }
        }

        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public decimal? AmtVat
        {
            get { return _amtVat; }
            set
            {
                if (_amtVat != value)
                {
                    RaiseDataMemberChanging("AmtVat");
                    ValidateProperty("AmtVat", value);
                    _amtVat = value;
                    RaiseDataMemberChanged("AmtVat");
                }
            }
        }

        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public decimal? AmtVatCurr
        {
            get { return _amtVatCurr; }
            set
            {
                if (_amtVatCurr != value)
                {
                    RaiseDataMemberChanging("AmtVatCurr");
                    ValidateProperty("AmtVatCurr", value);
                    _amtVatCurr = value;
                    RaiseDataMemberChanged("AmtVatCurr");
                }
            }
        }

        /// <summary>
        /// DateTime? equality compares ticks only. A value with the same ticks but a different
        /// DateTimeKind counts as unchanged, so the stored value and its Kind stay as they were.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public DateTime? ApprDate
        {
            get { return _apprDate; }
            set
            {
                if (_apprDate != value)
                {
                    RaiseDataMemberChanging("ApprDate");
                    ValidateProperty("ApprDate", value);
                    _apprDate = value;
                    RaiseDataMemberChanged("ApprDate");
                }
            }
        }

        /// <summary>
        /// An int, not a bool, so any integer is stored. Nothing here limits it to particular
        /// values.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int ApprFlag
        {
            get { return _apprFlag; }
            set
            {
                if (_apprFlag != value)
                {
                    RaiseDataMemberChanging("ApprFlag");
                    ValidateProperty("ApprFlag", value);
                    _apprFlag = value;
                    RaiseDataMemberChanged("ApprFlag");
                }
            }
        }

        /// <summary>
        /// StringLength(5): five characters pass validation and six fail. An empty string passes,
        /// since no minimum length is set.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        [StringLength(5)]
        public string ApprIni
        {
            get { return _apprIni; }
            set
            {
                if (_apprIni != value)
                {
                    RaiseDataMemberChanging("ApprIni");
                    ValidateProperty("ApprIni", value);
                    _apprIni = value;
                    RaiseDataMemberChanged("ApprIni");
                }
            }
        }

        /// <summary>
        /// A nullable id. The lifted != treats null and 0 as different values, so moving between
        /// them raises the change events.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int? ApprResId
        {
            get { return _apprResId; }
            set
            {
                if (_apprResId != value)
                {
                    RaiseDataMemberChanging("ApprResId");
                    ValidateProperty("ApprResId", value);
                    _apprResId = value;
                    RaiseDataMemberChanged("ApprResId");
                }
            }
        }

        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int? ArpAccId
        {
            get { return _arpAccId; }
            set
            {
                if (_arpAccId != value)
                {
                    RaiseDataMemberChanging("ArpAccId");
                    ValidateProperty("ArpAccId", value);
                    _arpAccId = value;
                    RaiseDataMemberChanged("ArpAccId");
                }
            }
        }

        /// <summary>
        /// StringLength(255) is the longest limit among this group of related fields; ArpAccNo
        /// below is capped at 50.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        [StringLength(255)]
        public string ArpAccName
        {
            get { return _arpAccName; }
            set
            {
                if (_arpAccName != value)
                {
                    RaiseDataMemberChanging("ArpAccName");
                    ValidateProperty("ArpAccName", value);
                    _arpAccName = value;
                    RaiseDataMemberChanged("ArpAccName");
                }
            }
        }

        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        [StringLength(50)]
        public string ArpAccNo
        {
            get { return _arpAccNo; }
            set
            {
                if (_arpAccNo != value)
                {
                    RaiseDataMemberChanging("ArpAccNo");
                    ValidateProperty("ArpAccNo", value);
                    _arpAccNo = value;
                    RaiseDataMemberChanged("ArpAccNo");
                }
            }
        }

        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        [StringLength(255)]
        public string CompAddressLabel
        {
            get { return _compAddressLabel; }
            set
            {
                if (_compAddressLabel != value)
                {
                    RaiseDataMemberChanging("CompAddressLabel");
                    ValidateProperty("CompAddressLabel", value);
                    _compAddressLabel = value;
                    RaiseDataMemberChanged("CompAddressLabel");
                }
            }
        }

        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int CompId
        {
            get { return _compId; }
            set
            {
                if (_compId != value)
                {
                    RaiseDataMemberChanging("CompId");
                    ValidateProperty("CompId", value);
                    _compId = value;
                    RaiseDataMemberChanged("CompId");
                }
            }
        }

        /// <summary>
        /// CompIni allows six characters, while ApprIni and RespIni allow five. Each property
        /// carries its own limit, so copying a CompIni value into one of the others can fail
        /// validation.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        [StringLength(6)]
        public string CompIni
        {
            get { return _compIni; }
            set
            {
                if (_compIni != value)
                {
                    RaiseDataMemberChanging("CompIni");
                    ValidateProperty("CompIni", value);
                    _compIni = value;
                    RaiseDataMemberChanged("CompIni");
                }
            }
        }

        /// <summary>
        /// Required together with StringLength(250). Null, an empty string and a whitespace-only
        /// string all fail, because Required rejects empty strings unless AllowEmptyStrings is set.
        /// A 251-character string fails on length. RaiseDataMemberChanging has already run by the
        /// time ValidateProperty sees the value.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        [Required]
        [StringLength(250)]
        public string CompName
        {
            get { return _compName; }
            set
            {
                if (_compName != value)
                {
                    RaiseDataMemberChanging("CompName");
                    ValidateProperty("CompName", value);
                    _compName = value;
                    RaiseDataMemberChanged("CompName");
                }
            }
        }

        /// <summary>
        /// The longest string limit apart from InvTypeDescr: 500 characters pass and 501 fail.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        [StringLength(500)]
        public string CompPayText
        {
            get { return _compPayText; }
            set
            {
                if (_compPayText != value)
                {
                    RaiseDataMemberChanging("CompPayText");
                    ValidateProperty("CompPayText", value);
                    _compPayText = value;
                    RaiseDataMemberChanged("CompPayText");
                }
            }
        }

        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public DateTime? CreateDate
        {
            get { return _createDate; }
            set
            {
                if (_createDate != value)
                {
                    RaiseDataMemberChanging("CreateDate");
                    ValidateProperty("CreateDate", value);
                    _createDate = value;
                    RaiseDataMemberChanged("CreateDate");
                }
            }
        }

        /// <summary>
        /// StringLength(3) caps the value at three characters, so a four-character value fails.
        /// Shorter values, including an empty string, pass.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        [StringLength(3)]
        public string CurrCd
        {
            get { return _currCd; }
            set
            {
                if (_currCd != value)
                {
                    RaiseDataMemberChanging("CurrCd");
                    ValidateProperty("CurrCd", value);
                    _currCd = value;
                    RaiseDataMemberChanged("CurrCd");
                }
            }
        }

        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public DateTime? CurrDate
        {
            get { return _currDate; }
            set
            {
                if (_currDate != value)
                {
                    RaiseDataMemberChanging("CurrDate");
                    ValidateProperty("CurrDate", value);
                    _currDate = value;
                    RaiseDataMemberChanged("CurrDate");
                }
            }
        }

        /// <summary>
        /// Stored as assigned. No setter in this class multiplies or divides amounts by it, and
        /// changing it leaves the amount fields untouched.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public decimal? CurrRate
        {
            get { return _currRate; }
            set
            {
                if (_currRate != value)
                {
                    RaiseDataMemberChanging("CurrRate");
                    ValidateProperty("CurrRate", value);
                    _currRate = value;
                    RaiseDataMemberChanged("CurrRate");
                }
            }
        }

        /// <summary>
        /// A plain int, unlike the nullable ids, so a customer id that was never set cannot be told
        /// apart from 0.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int CustId
        {
            get { return _custId; }
            set
            {
                if (_custId != value)
                {
                    RaiseDataMemberChanging("CustId");
                    ValidateProperty("CustId", value);
                    _custId = value;
                    RaiseDataMemberChanged("CustId");
                }
            }
        }

        /// <summary>
        /// Required with StringLength(250), under the same rules as CompName: null, empty and
        /// whitespace-only values fail validation.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        [Required]
        [StringLength(250)]
        public string CustName
        {
            get { return _custName; }
            set
            {
                if (_custName != value)
                {
                    RaiseDataMemberChanging("CustName");
                    ValidateProperty("CustName", value);
                    _custName = value;
                    RaiseDataMemberChanged("CustName");
                }
            }
        }

        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        [StringLength(100)]
        public string CustOrderNo
        {
            get { return _custOrderNo; }
            set
            {
                if (_custOrderNo != value)
                {
                    RaiseDataMemberChanging("CustOrderNo");
                    ValidateProperty("CustOrderNo", value);
                    _custOrderNo = value;
                    RaiseDataMemberChanged("CustOrderNo");
                }
            }
        }

        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        [StringLength(100)]
        public string CustOrderNoTitle
        {
            get { return _custOrderNoTitle; }
            set
            {
                if (_custOrderNoTitle != value)
                {
                    RaiseDataMemberChanging("CustOrderNoTitle");
                    ValidateProperty("CustOrderNoTitle", value);
                    _custOrderNoTitle = value;
                    RaiseDataMemberChanged("CustOrderNoTitle");
                }
            }
        }

        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        [StringLength(50)]
        public string CustRefAccountNo
        {
            get { return _custRefAccountNo; }
            set
            {
                if (_custRefAccountNo != value)
                {
                    RaiseDataMemberChanging("CustRefAccountNo");
                    ValidateProperty("CustRefAccountNo", value);
                    _custRefAccountNo = value;
                    RaiseDataMemberChanged("CustRefAccountNo");
                }
            }
        }

        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int DataScope
        {
            get { return _dataScope; }
            set
            {
                if (_dataScope != value)
                {
                    RaiseDataMemberChanging("DataScope");
                    ValidateProperty("DataScope", value);
                    _dataScope = value;
                    RaiseDataMemberChanged("DataScope");
                }
            }
        }

        /// <summary>
        /// Nothing here compares DueDate with InvDate or any other date. Ordering between the dates
        /// is left to callers.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public DateTime? DueDate
        {
            get { return _dueDate; }
            set
            {
                if (_dueDate != value)
                {
                    RaiseDataMemberChanging("DueDate");
                    ValidateProperty("DueDate", value);
                    _dueDate = value;
                    RaiseDataMemberChanged("DueDate");
                }
            }
        }

        /// <summary>
        /// At most 13 characters. Length is the only rule applied, so the characters themselves are
        /// not checked here.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        [StringLength(13)]
        public string EAN
        {
            get { return _ean; }
            set
            {
                if (_ean != value)
                {
                    RaiseDataMemberChanging("EAN");
                    ValidateProperty("EAN", value);
                    _ean = value;
                    RaiseDataMemberChanged("EAN");
                }
            }
        }

        /// <summary>
        /// The property name starts with a lowercase letter, and the literals in its setter use the
        /// same casing, which must stay exact for the name-based validation and events to match.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public DateTime? eTransferDate
        {
            get { return _eTransferDate; }
            set
            {
                if (_eTransferDate != value)
                {
                    RaiseDataMemberChanging("eTransferDate");
                    ValidateProperty("eTransferDate", value);
                    _eTransferDate = value;
                    RaiseDataMemberChanged("eTransferDate");
                }
            }
        }

        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int? eTransferResId
        {
            get { return _eTransferResId; }
            set
            {
                if (_eTransferResId != value)
                {
                    RaiseDataMemberChanging("eTransferResId");
                    ValidateProperty("eTransferResId", value);
                    _eTransferResId = value;
                    RaiseDataMemberChanged("eTransferResId");
                }
            }
        }

        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int InvCalc
        {
            get { return _invCalc; }
            set
            {
                if (_invCalc != value)
                {
                    RaiseDataMemberChanging("InvCalc");
                    ValidateProperty("InvCalc", value);
                    _invCalc = value;
                    RaiseDataMemberChanged("InvCalc");
                }
            }
        }

        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public DateTime? InvDate
        {
            get { return _invDate; }
            set
            {
                if (_invDate != value)
                {
                    RaiseDataMemberChanging("InvDate");
                    ValidateProperty("InvDate", value);
                    _invDate = value;
                    RaiseDataMemberChanged("InvDate");
                }
            }
        }

        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        [StringLength(250)]
        public string InvHeadline
        {
            get { return _invHeadline; }
            set
            {
                if (_invHeadline != value)
                {
                    RaiseDataMemberChanging("InvHeadline");
                    ValidateProperty("InvHeadline", value);
                    _invHeadline = value;
                    RaiseDataMemberChanged("InvHeadline");
                }
            }
        }

        /// <summary>
        /// A plain int that is not the key. Identity comes from RecId, so two instances can share
        /// an InvId and still be separate entities.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int InvId
        {
            get { return _invId; }
            set
            {
                if (_invId != value)
                {
                    RaiseDataMemberChanging("InvId");
                    ValidateProperty("InvId", value);
                    _invId = value;
                    RaiseDataMemberChanged("InvId");
                }
            }
        }

        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int? InvNum
        {
            get { return _invNum; }
            set
            {
                if (_invNum != value)
                {
                    RaiseDataMemberChanging("InvNum");
                    ValidateProperty("InvNum", value);
                    _invNum = value;
                    RaiseDataMemberChanged("InvNum");
                }
            }
        }

        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        [StringLength(100)]
        public string InvTitle
        {
            get { return _invTitle; }
            set
            {
                if (_invTitle != value)
                {
                    RaiseDataMemberChanging("InvTitle");
                    ValidateProperty("InvTitle", value);
                    _invTitle = value;
                    RaiseDataMemberChanged("InvTitle");
                }
            }
        }

        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int InvType
        {
            get { return _invType; }
            set
            {
                if (_invType != value)
                {
                    RaiseDataMemberChanging("InvType");
                    ValidateProperty("InvType", value);
                    _invType = value;
                    RaiseDataMemberChanged("InvType");
                }
            }
        }

        /// <summary>
        /// Allows up to 1000 characters, the largest limit in the class. It is stored separately
        /// from InvType, and setting one never updates the other.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        [StringLength(1000)]
        public string InvTypeDescr
        {
            get { return _invTypeDescr; }
            set
            {
                if (_invTypeDescr != value)
                {
                    RaiseDataMemberChanging("InvTypeDescr");
                    ValidateProperty("InvTypeDescr", value);
                    _invTypeDescr = value;
                    RaiseDataMemberChanged("InvTypeDescr");
                }
            }
        }

        /// <summary>
        /// An int, while IsMainInv and IsSubInv are bools. None of these setters keeps the three
        /// consistent with each other or with MainInvId.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int IsJoinedInv
        {
            get { return _isJoinedInv; }
            set
            {
                if (_isJoinedInv != value)
                {
                    RaiseDataMemberChanging("IsJoinedInv");
                    ValidateProperty("IsJoinedInv", value);
                    _isJoinedInv = value;
                    RaiseDataMemberChanged("IsJoinedInv");
                }
            }
        }

        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public bool IsMainInv
        {
            get { return _isMainInv; }
            set
            {
                if (_isMainInv != value)
                {
                    RaiseDataMemberChanging("IsMainInv");
                    ValidateProperty("IsMainInv", value);
                    _isMainInv = value;
                    RaiseDataMemberChanged("IsMainInv");
                }
            }
        }

        /// <summary>
        /// IsSelected uses the same tracked, round-tripped setter as the stored values. Toggling it
        /// goes through RaiseDataMemberChanging and RaiseDataMemberChanged like any other edit.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public bool IsSelected
        {
            get { return _isSelected; }
            set
            {
                if (_isSelected != value)
                {
                    RaiseDataMemberChanging("IsSelected");
                    ValidateProperty("IsSelected", value);
                    _isSelected = value;
                    RaiseDataMemberChanged("IsSelected");
                }
            }
        }

        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public bool IsSubInv
        {
            get { return _isSubInv; }
            set
            {
                if (_isSubInv != value)
                {
                    RaiseDataMemberChanging("IsSubInv");
                    ValidateProperty("IsSubInv", value);
                    _isSubInv = value;
                    RaiseDataMemberChanged("IsSubInv");
                }
            }
        }

        /// <summary>
        /// Not nullable, so the setter cannot clear the value. Before any assignment it reads
        /// DateTime.MinValue, and assigning MinValue then is equal and raises nothing.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public DateTime JobCloseDate
        {
            get { return _jobCloseDate; }
            set
            {
                if (_jobCloseDate != value)
                {
                    RaiseDataMemberChanging("JobCloseDate");
                    ValidateProperty("JobCloseDate", value);
                    _jobCloseDate = value;
                    RaiseDataMemberChanged("JobCloseDate");
                }
            }
        }

        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int? JobDepId
        {
            get { return _jobDepId; }
            set
            {
                if (_jobDepId != value)
                {
                    RaiseDataMemberChanging("JobDepId");
                    ValidateProperty("JobDepId", value);
                    _jobDepId = value;
                    RaiseDataMemberChanged("JobDepId");
                }
            }
        }

        /// <summary>
        /// Required with StringLength(255). Validation requires a name even though JobDepId is
        /// nullable and may be null.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        [Required]
        [StringLength(255)]
        public string JobDepName
        {
            get { return _jobDepName; }
            set
            {
                if (_jobDepName != value)
                {
                    RaiseDataMemberChanging("JobDepName");
                    ValidateProperty("JobDepName", value);
                    _jobDepName = value;
                    RaiseDataMemberChanged("JobDepName");
                }
            }
        }

        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int JobID
        {
            get { return _jobID; }
            set
            {
                if (_jobID != value)
                {
                    RaiseDataMemberChanging("JobID");
                    ValidateProperty("JobID", value);
                    _jobID = value;
                    RaiseDataMemberChanged("JobID");
                }
            }
        }

        /// <summary>
        /// Required with StringLength(255), so null, empty and whitespace-only names fail
        /// validation.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        [Required]
        [StringLength(255)]
        public string JobName
        {
            get { return _jobName; }
            set
            {
                if (_jobName != value)
                {
                    RaiseDataMemberChanging("JobName");
                    ValidateProperty("JobName", value);
                    _jobName = value;
                    RaiseDataMemberChanged("JobName");
                }
            }
        }

        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int JobStatusID
        {
            get { return _jobStatusID; }
            set
            {
                if (_jobStatusID != value)
                {
                    RaiseDataMemberChanging("JobStatusID");
                    ValidateProperty("JobStatusID", value);
                    _jobStatusID = value;
                    RaiseDataMemberChanged("JobStatusID");
                }
            }
        }

        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int JournNo
        {
            get { return _journNo; }
            set
            {
                if (_journNo != value)
                {
                    RaiseDataMemberChanging("JournNo");
                    ValidateProperty("JournNo", value);
                    _journNo = value;
                    RaiseDataMemberChanged("JournNo");
                }
            }
        }

        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int LCID
        {
            get { return _lcid; }
            set
            {
                if (_lcid != value)
                {
                    RaiseDataMemberChanging("LCID");
                    ValidateProperty("LCID", value);
                    _lcid = value;
                    RaiseDataMemberChanged("LCID");
                }
            }
        }

        /// <summary>
        /// Nullable. This setter does not check it against IsMainInv, IsSubInv or InvId.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int? MainInvId
        {
            get { return _mainInvId; }
            set
            {
                if (_mainInvId != value)
                {
                    RaiseDataMemberChanging("MainInvId");
                    ValidateProperty("MainInvId", value);
                    _mainInvId = value;
                    RaiseDataMemberChanged("MainInvId");
                }
            }
        }

        /// <summary>
        /// Its setter is the same validated, tracked and round-tripped setter as the others.
        /// Nothing in this class makes the value read-only.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public DateTime? PaymentDateRefOnly
        {
            get { return _paymentDateRefOnly; }
            set
            {
                if (_paymentDateRefOnly != value)
                {
                    RaiseDataMemberChanging("PaymentDateRefOnly");
                    ValidateProperty("PaymentDateRefOnly", value);
                    _paymentDateRefOnly = value;
                    RaiseDataMemberChanged("PaymentDateRefOnly");
                }
            }
        }

        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public DateTime? PostDate
        {
            get { return _postDate; }
            set
            {
                if (_postDate != value)
                {
                    RaiseDataMemberChanging("PostDate");
                    ValidateProperty("PostDate", value);
                    _postDate = value;
                    RaiseDataMemberChanged("PostDate");
                }
            }
        }

        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public DateTime? PrintDate
        {
            get { return _printDate; }
            set
            {
                if (_printDate != value)
                {
                    RaiseDataMemberChanging("PrintDate");
                    ValidateProperty("PrintDate", value);
                    _printDate = value;
                    RaiseDataMemberChanged("PrintDate");
                }
            }
        }

        /// <summary>
        /// The entity key. Editable(false, AllowInitialValue = true) lets a value be supplied while
        /// the entity is new but marks the property as not editable after that.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        [Key]
        [Editable(false, AllowInitialValue = true)]
        public int RecId
        {
            get { return _recId; }
            set
            {
                // Unlike every other setter, this one never calls RaiseDataMemberChanging or
                // RaiseDataMemberChanged. After ValidateProperty and the assignment it raises only
                // RaisePropertyChanged, so bindings see the new key, but the key does not take the
                // data-member change path the other properties use.
                if (_recId != value)
                {
                    ValidateProperty("RecId", value);
                    _recId = value;
                    RaisePropertyChanged("RecId");
                }
            }
        }

        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int? ReportLayoutId
        {
            get { return _reportLayoutId; }
            set
            {
                if (_reportLayoutId != value)
                {
                    RaiseDataMemberChanging("ReportLayoutId");
                    ValidateProperty("ReportLayoutId", value);
                    _reportLayoutId = value;
                    RaiseDataMemberChanged("ReportLayoutId");
                }
            }
        }

        /// <summary>
        /// StringLength(5), the same limit as ApprIni: five characters pass and six fail.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        [StringLength(5)]
        public string RespIni
        {
            get { return _respIni; }
            set
            {
                if (_respIni != value)
                {
                    RaiseDataMemberChanging("RespIni");
                    ValidateProperty("RespIni", value);
                    _respIni = value;
                    RaiseDataMemberChanged("RespIni");
                }
            }
        }

        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        [StringLength(255)]
        public string RespName
        {
            get { return _respName; }
            set
            {
                if (_respName != value)
                {
                    RaiseDataMemberChanging("RespName");
                    ValidateProperty("RespName", value);
                    _respName = value;
                    RaiseDataMemberChanged("RespName");
                }
            }
        }

        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int? RespResId
        {
            get { return _respResId; }
            set
            {
                if (_respResId != value)
                {
                    RaiseDataMemberChanging("RespResId");
                    ValidateProperty("RespResId", value);
                    _respResId = value;
                    RaiseDataMemberChanged("RespResId");
                }
            }
        }

        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int UserId
        {
            get { return _userId; }
            set
            {
                if (_userId != value)
                {
                    RaiseDataMemberChanging("UserId");
                    ValidateProperty("UserId", value);
                    _userId = value;
                    RaiseDataMemberChanged("UserId");
                }
            }
        }

        /// <summary>
        /// The field is spelled _vaTperc while the property is VATperc, and the literals use the
        /// property spelling. No range attribute applies, so any decimal or null reaches storage
        /// once it differs from the current value.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public decimal? VATperc
        {
            get { return _vaTperc; }
            set
            {
                if (_vaTperc != value)
                {
                    RaiseDataMemberChanging("VATperc");
                    ValidateProperty("VATperc", value);
                    _vaTperc = value;
                    RaiseDataMemberChanged("VATperc");
                }
            }
        }

        /// <summary>
        /// Returns the boxed RecId, which the Entity base uses to tell instances apart. Two
        /// instances that both have RecId 42 share an identity, and any instances whose RecId was
        /// never assigned all share identity 0.
        /// </summary>
        public override object GetIdentity()
        {
            // Reads the field rather than the property. The result is the same, because the RecId
            // getter returns the field unchanged.
            return _recId;
        }
    }
}
