/*
 * Defines the client-side entity for an account record in a WCF RIA Services domain context. It
 * holds a flat set of serialized data members: text limited by length attributes, flags, optional
 * numeric ids and dates, and an identity key. Each setter first skips values equal to the current
 * one. It then notifies the Entity base class that a change is starting, validates the value
 * against the member's attributes, stores it, and reports the change. The base class can then
 * track edits, keep original values for submit, and raise change notifications. GetIdentity
 * exposes the key to the base class, and ToString builds a display label from the account number
 * and name.
 */
namespace WorkBook.Server.Services.FinanceAdministrator {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// The 'ArpAccountFin' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator")]
    public sealed class ArpAccountFin : Entity {
        /// <summary>
        /// Backing fields hold the current values. The property setters are the only writers shown
        /// here. Assigning a field directly from inside the class would skip the change
        /// notifications, original-value tracking and attribute validation that the setters
        /// perform.
        /// </summary>
        private string _accContact;
        
        private string _accContactTel;
        
        private string _address1;
        
        private string _address2;
        
        private string _address3;
        
        private bool _allowCombinedPayment;
        
        private System.Nullable<int> _arpAccGrpId;
        
        /// <summary>
        /// Holds the identity key. It stays at the int default of 0 until the server supplies a
        /// store-generated value or a caller sets an initial value.
        /// </summary>
        private int _arpAccId;
        
        private string _arpAccName;
        
        private string _arpAccNo;
        
        private int _arpAccType;
        
        private System.Nullable<int> _arpGrpId;
        
        private string _bankAccNo;
        
        private System.Nullable<int> _bankId;
        
        private string _bankRegNo;
        
        private string _city;
        
        private int _compId;
        
        private System.Nullable<int> _convCode;
        
        private System.Nullable<int> _countryId;
        
        private System.Nullable<int> _crAId;
        
        private bool _crIsEmployee;
        
        private bool _crOffAccAuto;
        
        private System.Nullable<int> _crOffAccId;
        
        private string _crPayCodeDefinition;
        
        private string _crPayCreditorNum;
        
        private System.Nullable<int> _crPayMethodId;
        
        private System.Nullable<int> _crPayModeId;
        
        private System.Nullable<int> _crPayTermId;
        
        private System.Nullable<int> _crVatId;
        
        private System.Nullable<int> _currencyID;
        
        private System.Nullable<int> _dbPayModeId;
        
        private System.Nullable<int> _dbPayTermId;
        
        private System.Nullable<int> _dbVatId;
        
        private string _ean;
        
        private string _email;
        
        /// <summary>
        /// Nullable decimal, so null and an explicit zero are different states. Equality is numeric
        /// rather than textual, which matters for the setter's change guard.
        /// </summary>
        private System.Nullable<decimal> _hrsCostPrice;
        
        private string _ibanNo;
        
        private System.Nullable<int> _invoiceDeliveryType;
        
        private bool _isBlocked;
        
        private bool _isInternal;
        
        private bool _isMiscAcc;
        
        private System.Nullable<System.DateTime> _lastExportDate;
        
        private System.Nullable<int> _lcid;
        
        private string _mainTel;
        
        private string _ourAccountNo;
        
        private string _ourNumAtAcc;
        
        private System.Nullable<int> _payCrNoteMethodId;
        
        private System.Nullable<int> _payGroupId;
        
        private System.Nullable<int> _paymentCardIdentificationNumberSetup;
        
        private bool _payPropDisabled;
        
        private bool _payPropOmitCreditNote;
        
        private bool _payPropSkipAllIfCreditNote;
        
        private bool _payPropSkipAllIfDebitAmount;
        
        private System.Nullable<int> _primerySupplyType;
        
        private bool _printStatement;
        
        private string _publicRegNo;
        
        private System.Nullable<int> _remId;
        
        private System.Nullable<int> _supplierResourceID;
        
        private string _swiftNo;
        
        private string _telefax;
        
        private System.Nullable<int> _tmpArpPayId;
        
        private System.Nullable<System.DateTime> _updateDate;
        
        private System.Nullable<int> _updateResId;
        
        private System.Nullable<int> _updateType;
        
        private bool _useReminderHandling;
        
        private string _wbeInfo;
        
        private string _zipCode;
        
        /// <summary>
        /// Leaves every field at its language default: strings and nullables null, bools false, and
        /// ints 0. A fresh instance therefore holds null in ArpAccName and ArpAccNo, which their
        /// Required attributes reject once the entity is validated, so callers must set both before
        /// submitting.
        /// </summary>
        public ArpAccountFin()
        {
        }
        
        /// <summary>
        /// DataMember includes the property in serialization. ConcurrencyCheck marks it for
        /// optimistic concurrency checking, and RoundtripOriginal makes its original value travel
        /// back with an update. StringLength(255) sets only a maximum: null and short strings pass,
        /// 255 characters pass, and 256 fail. The order of the attributes has no effect.
        /// </summary>
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        [StringLength(255)]
        public string AccContact
        {
            // Returns the stored value as is, with no validation and no events, so reading never
            // changes entity state.
            get
            {
                return this._accContact;
            }
            set
            {
                // String inequality compares contents ordinally and is case-sensitive. Assigning
                // an equal string raises no events and leaves the entity unmodified. Changing
                // "abc" to "ABC" counts as a change, and so does replacing null with an empty
                // string.
                if ((this._accContact != value))
                {
                    // Must come before the field is written. The base class is told a data member
                    // is about to change while the old value is still in place, so it can capture
                    // original state for round-tripping and concurrency checks. Writing the field
                    // first would lose that original value.
                    this.RaiseDataMemberChanging("AccContact");
                    // Checks the incoming value against this property's validation attributes
                    // before anything is stored. If validation throws, the assignment and the
                    // changed notification below do not run, and the field keeps its old value.
                    this.ValidateProperty("AccContact", value);
                    this._accContact = value;
                    // Runs after the field holds the new value, so listeners that read the
                    // property in response see the updated contents.
                    this.RaiseDataMemberChanged("AccContact");
                }
            }
        }
        
        /// <summary>
        /// Capped at 100 characters, the same limit as MainTel. A 101-character value fails
        /// validation in the setter.
        /// </summary>
        [RoundtripOriginal()]
        [DataMember()]
        [StringLength(100)]
        [ConcurrencyCheck()]
        public string AccContactTel
        {
            get
            {
                return this._accContactTel;
            }
            set
            {
                if ((this._accContactTel != value))
                {
                    this.RaiseDataMemberChanging("AccContactTel");
                    this.ValidateProperty("AccContactTel", value);
                    this._accContactTel = value;
                    this.RaiseDataMemberChanged("AccContactTel");
                }
            }
        }
        
        /// <summary>
        /// First of three address lines, each with its own 255-character limit. The limits apply
        /// per line, not to the lines combined, so three full 255-character lines all validate.
        /// </summary>
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        [StringLength(255)]
        public string Address1
        {
            get
            {
                return this._address1;
            }
            set
            {
                if ((this._address1 != value))
                {
                    this.RaiseDataMemberChanging("Address1");
                    this.ValidateProperty("Address1", value);
                    this._address1 = value;
                    this.RaiseDataMemberChanged("Address1");
                }
            }
        }
        
        /// <summary>
        /// Same limit and change-tracking attributes as Address1. No attribute links it to the
        /// other address lines, so it can be set while Address1 is null.
        /// </summary>
        [StringLength(255)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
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
                }
            }
        }
        
        /// <summary>
        /// Third address line, with the same independent 255-character limit as the other two.
        /// </summary>
        [RoundtripOriginal()]
        [StringLength(255)]
        [ConcurrencyCheck()]
        [DataMember()]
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
                }
            }
        }
        
        /// <summary>
        /// A non-nullable flag that defaults to false. There is no StringLength or Required here,
        /// so validation in the setter has no length or presence rule to apply.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool AllowCombinedPayment
        {
            get
            {
                return this._allowCombinedPayment;
            }
            set
            {
                // Bool inequality means setting false on a fresh instance is a no-op with no
                // events. Only a real flip from false to true, or back, reaches the
                // change-tracking calls.
                if ((this._allowCombinedPayment != value))
                {
                    this.RaiseDataMemberChanging("AllowCombinedPayment");
                    this.ValidateProperty("AllowCombinedPayment", value);
                    this._allowCombinedPayment = value;
                    this.RaiseDataMemberChanged("AllowCombinedPayment");
                }
            }
        }
        
        /// <summary>
        /// Nullable id. The inequality below is the lifted form: null against null counts as equal,
        /// so no change is raised, while null against 5 or 5 against null counts as a change.
        /// </summary>
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public System.Nullable<int> ArpAccGrpId
        {
            get
            {
                return this._arpAccGrpId;
            }
            set
            {
                if ((this._arpAccGrpId != value))
                {
                    this.RaiseDataMemberChanging("ArpAccGrpId");
                    this.ValidateProperty("ArpAccGrpId", value);
                    this._arpAccGrpId = value;
                    this.RaiseDataMemberChanged("ArpAccGrpId");
                }
            }
        }
        
        /// <summary>
        /// Marks the entity key. DatabaseGenerated(Identity) means the store produces the value.
        /// Editable(false, AllowInitialValue=true) declares the member non-editable except for
        /// supplying an initial value. ConcurrencyCheck and RoundtripOriginal still apply, so the
        /// original key accompanies updates.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public int ArpAccId
        {
            get
            {
                return this._arpAccId;
            }
            set
            {
                // Setting the same key again is skipped, as with the other members. Reassigning 0
                // to a new instance raises nothing.
                if ((this._arpAccId != value))
                {
                    // Unlike the other setters, no changing notification precedes this validation.
                    // Assigning the key therefore does not go through the base class's data-member
                    // change path.
                    this.ValidateProperty("ArpAccId", value);
                    this._arpAccId = value;
                    // Reports the new key only through a plain property-changed notification.
                    // Other members use the changing/changed pair, so the base class does not
                    // handle key assignment the way it handles other data-member edits.
                    this.RaisePropertyChanged("ArpAccId");
                }
            }
        }
        
        /// <summary>
        /// Required combined with a 255-character maximum. Required rejects null, and with its
        /// default settings also an empty or whitespace-only string. A one-character name passes,
        /// and a 256-character name fails on length.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(255)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
                    // For this property, validation applies both Required and StringLength.
                    // Assigning null or an empty string fails here, before the field or any
                    // listener sees it.
                    this.ValidateProperty("ArpAccName", value);
                    this._arpAccName = value;
                    this.RaiseDataMemberChanged("ArpAccName");
                }
            }
        }
        
        /// <summary>
        /// The account number is Required and capped at 50 characters. Combined with ArpAccName, it
        /// forms the ToString label. A 51-character number fails validation.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [Required()]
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
        /// A non-nullable int, so it has no unset state apart from its default of 0. No range
        /// attribute constrains it, so any int value passes validation.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public int ArpAccType
        {
            get
            {
                return this._arpAccType;
            }
            set
            {
                if ((this._arpAccType != value))
                {
                    this.RaiseDataMemberChanging("ArpAccType");
                    this.ValidateProperty("ArpAccType", value);
                    this._arpAccType = value;
                    this.RaiseDataMemberChanged("ArpAccType");
                }
            }
        }
        
        /// <summary>
        /// Another nullable id, validated only for type. The lifted comparison treats a repeated
        /// null as no change.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public System.Nullable<int> ArpGrpId
        {
            get
            {
                return this._arpGrpId;
            }
            set
            {
                if ((this._arpGrpId != value))
                {
                    this.RaiseDataMemberChanging("ArpGrpId");
                    this.ValidateProperty("ArpGrpId", value);
                    this._arpGrpId = value;
                    this.RaiseDataMemberChanged("ArpGrpId");
                }
            }
        }
        
        /// <summary>
        /// Capped at 50 characters. No format attribute exists, so any characters up to that length
        /// pass validation.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(50)]
        [ConcurrencyCheck()]
        public string BankAccNo
        {
            get
            {
                return this._bankAccNo;
            }
            set
            {
                if ((this._bankAccNo != value))
                {
                    this.RaiseDataMemberChanging("BankAccNo");
                    this.ValidateProperty("BankAccNo", value);
                    this._bankAccNo = value;
                    this.RaiseDataMemberChanged("BankAccNo");
                }
            }
        }
        
        /// <summary>
        /// Nullable id with no range constraint. Null and any int value both pass validation.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> BankId
        {
            get
            {
                return this._bankId;
            }
            set
            {
                if ((this._bankId != value))
                {
                    this.RaiseDataMemberChanging("BankId");
                    this.ValidateProperty("BankId", value);
                    this._bankId = value;
                    this.RaiseDataMemberChanged("BankId");
                }
            }
        }
        
        /// <summary>
        /// The shortest string limit on the entity, at 20 characters. A 21-character value fails in
        /// the setter before it is stored.
        /// </summary>
        [StringLength(20)]
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public string BankRegNo
        {
            get
            {
                return this._bankRegNo;
            }
            set
            {
                if ((this._bankRegNo != value))
                {
                    this.RaiseDataMemberChanging("BankRegNo");
                    this.ValidateProperty("BankRegNo", value);
                    this._bankRegNo = value;
                    this.RaiseDataMemberChanged("BankRegNo");
                }
            }
        }
        
        /// <summary>
        /// Capped at 200 characters, which is shorter than the 255 allowed for each address line.
        /// </summary>
        [StringLength(200)]
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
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
                }
            }
        }
        
        /// <summary>
        /// A non-nullable int defaulting to 0. As with ArpAccType, there is no way to represent
        /// "not set" apart from that default.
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
        /// Nullable int member with the standard change-tracking attributes and no validation rule
        /// beyond its type.
        /// </summary>
        [RoundtripOriginal()]
        [DataMember()]
        [ConcurrencyCheck()]
        public System.Nullable<int> ConvCode
        {
            get
            {
                return this._convCode;
            }
            set
            {
                if ((this._convCode != value))
                {
                    this.RaiseDataMemberChanging("ConvCode");
                    this.ValidateProperty("ConvCode", value);
                    this._convCode = value;
                    this.RaiseDataMemberChanged("ConvCode");
                }
            }
        }
        
        /// <summary>
        /// Nullable id. Null and any int value pass validation.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> CountryId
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
                }
            }
        }
        
        /// <summary>
        /// Nullable int with the shared attribute set. The setter follows the same changing,
        /// validate, store, changed order as the other data members.
        /// </summary>
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public System.Nullable<int> CrAId
        {
            get
            {
                return this._crAId;
            }
            set
            {
                if ((this._crAId != value))
                {
                    this.RaiseDataMemberChanging("CrAId");
                    this.ValidateProperty("CrAId", value);
                    this._crAId = value;
                    this.RaiseDataMemberChanged("CrAId");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable flag defaulting to false. Only an actual value flip raises change
        /// notifications.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool CrIsEmployee
        {
            get
            {
                return this._crIsEmployee;
            }
            set
            {
                if ((this._crIsEmployee != value))
                {
                    this.RaiseDataMemberChanging("CrIsEmployee");
                    this.ValidateProperty("CrIsEmployee", value);
                    this._crIsEmployee = value;
                    this.RaiseDataMemberChanged("CrIsEmployee");
                }
            }
        }
        
        /// <summary>
        /// Flag defaulting to false. It has no attribute tying it to CrOffAccId, so either member
        /// can be set independently of the other.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool CrOffAccAuto
        {
            get
            {
                return this._crOffAccAuto;
            }
            set
            {
                if ((this._crOffAccAuto != value))
                {
                    this.RaiseDataMemberChanging("CrOffAccAuto");
                    this.ValidateProperty("CrOffAccAuto", value);
                    this._crOffAccAuto = value;
                    this.RaiseDataMemberChanged("CrOffAccAuto");
                }
            }
        }
        
        /// <summary>
        /// Nullable id. Validation imposes nothing beyond type, so any value passes.
        /// </summary>
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public System.Nullable<int> CrOffAccId
        {
            get
            {
                return this._crOffAccId;
            }
            set
            {
                if ((this._crOffAccId != value))
                {
                    this.RaiseDataMemberChanging("CrOffAccId");
                    this.ValidateProperty("CrOffAccId", value);
                    this._crOffAccId = value;
                    this.RaiseDataMemberChanged("CrOffAccId");
                }
            }
        }
        
        /// <summary>
        /// Limited to 30 characters. A 31-character code fails validation.
        /// </summary>
        [StringLength(30)]
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public string CrPayCodeDefinition
        {
            get
            {
                return this._crPayCodeDefinition;
            }
            set
            {
                if ((this._crPayCodeDefinition != value))
                {
                    this.RaiseDataMemberChanging("CrPayCodeDefinition");
                    this.ValidateProperty("CrPayCodeDefinition", value);
                    this._crPayCodeDefinition = value;
                    this.RaiseDataMemberChanged("CrPayCodeDefinition");
                }
            }
        }
        
        /// <summary>
        /// Capped at 50 characters, with no pattern attribute, so any text within that length is
        /// accepted.
        /// </summary>
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(50)]
        [DataMember()]
        public string CrPayCreditorNum
        {
            get
            {
                return this._crPayCreditorNum;
            }
            set
            {
                if ((this._crPayCreditorNum != value))
                {
                    this.RaiseDataMemberChanging("CrPayCreditorNum");
                    this.ValidateProperty("CrPayCreditorNum", value);
                    this._crPayCreditorNum = value;
                    this.RaiseDataMemberChanged("CrPayCreditorNum");
                }
            }
        }
        
        /// <summary>
        /// Nullable id sharing the standard tracking and concurrency attributes.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public System.Nullable<int> CrPayMethodId
        {
            get
            {
                return this._crPayMethodId;
            }
            set
            {
                if ((this._crPayMethodId != value))
                {
                    this.RaiseDataMemberChanging("CrPayMethodId");
                    this.ValidateProperty("CrPayMethodId", value);
                    this._crPayMethodId = value;
                    this.RaiseDataMemberChanged("CrPayMethodId");
                }
            }
        }
        
        /// <summary>
        /// Nullable id. Together with CrPayTermId and CrVatId it forms a group of independent
        /// optional ids, each validated only for type.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> CrPayModeId
        {
            get
            {
                return this._crPayModeId;
            }
            set
            {
                if ((this._crPayModeId != value))
                {
                    this.RaiseDataMemberChanging("CrPayModeId");
                    this.ValidateProperty("CrPayModeId", value);
                    this._crPayModeId = value;
                    this.RaiseDataMemberChanged("CrPayModeId");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public System.Nullable<int> CrPayTermId
        {
            get
            {
                return this._crPayTermId;
            }
            set
            {
                if ((this._crPayTermId != value))
                {
                    this.RaiseDataMemberChanging("CrPayTermId");
                    this.ValidateProperty("CrPayTermId", value);
                    this._crPayTermId = value;
                    this.RaiseDataMemberChanged("CrPayTermId");
                }
            }
        }
        
        /// <summary>
        /// Nullable id. A repeated null or an unchanged number raises no events.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> CrVatId
        {
            get
            {
                return this._crVatId;
            }
            set
            {
                if ((this._crVatId != value))
                {
                    this.RaiseDataMemberChanging("CrVatId");
                    this.ValidateProperty("CrVatId", value);
                    this._crVatId = value;
                    this.RaiseDataMemberChanged("CrVatId");
                }
            }
        }
        
        /// <summary>
        /// Nullable id. Note the capitalised suffix in the name, which must match the literal
        /// strings used in the setter.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
                    this.RaiseDataMemberChanging("CurrencyID");
                    this.ValidateProperty("CurrencyID", value);
                    this._currencyID = value;
                    this.RaiseDataMemberChanged("CurrencyID");
                }
            }
        }
        
        /// <summary>
        /// Nullable id, independent of CrPayModeId. No attribute relates the two.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> DbPayModeId
        {
            get
            {
                return this._dbPayModeId;
            }
            set
            {
                if ((this._dbPayModeId != value))
                {
                    this.RaiseDataMemberChanging("DbPayModeId");
                    this.ValidateProperty("DbPayModeId", value);
                    this._dbPayModeId = value;
                    this.RaiseDataMemberChanged("DbPayModeId");
                }
            }
        }
        
        [RoundtripOriginal()]
        [DataMember()]
        [ConcurrencyCheck()]
        public System.Nullable<int> DbPayTermId
        {
            get
            {
                return this._dbPayTermId;
            }
            set
            {
                if ((this._dbPayTermId != value))
                {
                    this.RaiseDataMemberChanging("DbPayTermId");
                    this.ValidateProperty("DbPayTermId", value);
                    this._dbPayTermId = value;
                    this.RaiseDataMemberChanged("DbPayTermId");
                }
            }
        }
        
        /// <summary>
        /// Nullable id with the shared attribute set and no further validation.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> DbVatId
        {
            get
            {
                return this._dbVatId;
            }
            set
            {
                if ((this._dbVatId != value))
                {
                    this.RaiseDataMemberChanging("DbVatId");
                    this.ValidateProperty("DbVatId", value);
                    this._dbVatId = value;
                    this.RaiseDataMemberChanged("DbVatId");
                }
            }
        }
        
        /// <summary>
        /// StringLength(13) gives a maximum, not an exact length. A 13-character value passes, a
        /// 14-character value fails, and shorter values such as 8 characters also pass. No
        /// attribute checks the content.
        /// </summary>
        [DataMember()]
        [StringLength(13)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
        /// Capped at 250 characters. No email-format attribute is present, so validation checks
        /// length only.
        /// </summary>
        [RoundtripOriginal()]
        [DataMember()]
        [ConcurrencyCheck()]
        [StringLength(250)]
        public string Email
        {
            get
            {
                return this._email;
            }
            set
            {
                if ((this._email != value))
                {
                    this.RaiseDataMemberChanging("Email");
                    this.ValidateProperty("Email", value);
                    this._email = value;
                    this.RaiseDataMemberChanged("Email");
                }
            }
        }
        
        /// <summary>
        /// Nullable decimal. Null means no value, which differs from an explicit 0.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> HrsCostPrice
        {
            get
            {
                return this._hrsCostPrice;
            }
            set
            {
                // Decimal equality is numeric. Replacing 1.0m with 1.00m counts as equal, so no
                // events fire and the stored value keeps its old scale. Replacing 1.0m with 1.01m
                // raises the full change sequence.
                if ((this._hrsCostPrice != value))
                {
                    this.RaiseDataMemberChanging("HrsCostPrice");
                    this.ValidateProperty("HrsCostPrice", value);
                    this._hrsCostPrice = value;
                    this.RaiseDataMemberChanged("HrsCostPrice");
                }
            }
        }
        
        /// <summary>
        /// Capped at 50 characters, with length as the only validation rule.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string IbanNo
        {
            get
            {
                return this._ibanNo;
            }
            set
            {
                if ((this._ibanNo != value))
                {
                    this.RaiseDataMemberChanging("IbanNo");
                    this.ValidateProperty("IbanNo", value);
                    this._ibanNo = value;
                    this.RaiseDataMemberChanged("IbanNo");
                }
            }
        }
        
        /// <summary>
        /// Nullable int with no range attribute, so any value or null passes.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public System.Nullable<int> InvoiceDeliveryType
        {
            get
            {
                return this._invoiceDeliveryType;
            }
            set
            {
                if ((this._invoiceDeliveryType != value))
                {
                    this.RaiseDataMemberChanging("InvoiceDeliveryType");
                    this.ValidateProperty("InvoiceDeliveryType", value);
                    this._invoiceDeliveryType = value;
                    this.RaiseDataMemberChanged("InvoiceDeliveryType");
                }
            }
        }
        
        /// <summary>
        /// Flag defaulting to false, with the standard tracking and concurrency attributes.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public bool IsBlocked
        {
            get
            {
                return this._isBlocked;
            }
            set
            {
                if ((this._isBlocked != value))
                {
                    this.RaiseDataMemberChanging("IsBlocked");
                    this.ValidateProperty("IsBlocked", value);
                    this._isBlocked = value;
                    this.RaiseDataMemberChanged("IsBlocked");
                }
            }
        }
        
        /// <summary>
        /// Flag defaulting to false. Flipping it raises the changing and changed notifications like
        /// any other data member.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool IsInternal
        {
            get
            {
                return this._isInternal;
            }
            set
            {
                if ((this._isInternal != value))
                {
                    this.RaiseDataMemberChanging("IsInternal");
                    this.ValidateProperty("IsInternal", value);
                    this._isInternal = value;
                    this.RaiseDataMemberChanged("IsInternal");
                }
            }
        }
        
        /// <summary>
        /// Flag defaulting to false. No attribute links it to IsInternal or IsBlocked, so all
        /// combinations are accepted.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool IsMiscAcc
        {
            get
            {
                return this._isMiscAcc;
            }
            set
            {
                if ((this._isMiscAcc != value))
                {
                    this.RaiseDataMemberChanging("IsMiscAcc");
                    this.ValidateProperty("IsMiscAcc", value);
                    this._isMiscAcc = value;
                    this.RaiseDataMemberChanged("IsMiscAcc");
                }
            }
        }
        
        /// <summary>
        /// Nullable DateTime. Null means no date, which differs from DateTime.MinValue.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<System.DateTime> LastExportDate
        {
            get
            {
                return this._lastExportDate;
            }
            set
            {
                // DateTime equality compares ticks only and ignores Kind. Replacing a value with
                // the same instant marked as a different Kind counts as equal, so no change is
                // raised and the old Kind is kept.
                if ((this._lastExportDate != value))
                {
                    this.RaiseDataMemberChanging("LastExportDate");
                    this.ValidateProperty("LastExportDate", value);
                    this._lastExportDate = value;
                    this.RaiseDataMemberChanged("LastExportDate");
                }
            }
        }
        
        /// <summary>
        /// Nullable int with the shared attribute set and no validation beyond type.
        /// </summary>
        [RoundtripOriginal()]
        [DataMember()]
        [ConcurrencyCheck()]
        public System.Nullable<int> LCID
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
        /// Capped at 100 characters, double the 50 allowed for Telefax.
        /// </summary>
        [DataMember()]
        [StringLength(100)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string MainTel
        {
            get
            {
                return this._mainTel;
            }
            set
            {
                if ((this._mainTel != value))
                {
                    this.RaiseDataMemberChanging("MainTel");
                    this.ValidateProperty("MainTel", value);
                    this._mainTel = value;
                    this.RaiseDataMemberChanged("MainTel");
                }
            }
        }
        
        /// <summary>
        /// Capped at 50 characters, with no format validation.
        /// </summary>
        [StringLength(50)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public string OurAccountNo
        {
            get
            {
                return this._ourAccountNo;
            }
            set
            {
                if ((this._ourAccountNo != value))
                {
                    this.RaiseDataMemberChanging("OurAccountNo");
                    this.ValidateProperty("OurAccountNo", value);
                    this._ourAccountNo = value;
                    this.RaiseDataMemberChanged("OurAccountNo");
                }
            }
        }
        
        /// <summary>
        /// Capped at 50 characters. It is independent of OurAccountNo, and both can hold any text
        /// within the limit.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        [StringLength(50)]
        public string OurNumAtAcc
        {
            get
            {
                return this._ourNumAtAcc;
            }
            set
            {
                if ((this._ourNumAtAcc != value))
                {
                    this.RaiseDataMemberChanging("OurNumAtAcc");
                    this.ValidateProperty("OurNumAtAcc", value);
                    this._ourNumAtAcc = value;
                    this.RaiseDataMemberChanged("OurNumAtAcc");
                }
            }
        }
        
        /// <summary>
        /// Nullable id, validated only for type.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> PayCrNoteMethodId
        {
            get
            {
                return this._payCrNoteMethodId;
            }
            set
            {
                if ((this._payCrNoteMethodId != value))
                {
                    this.RaiseDataMemberChanging("PayCrNoteMethodId");
                    this.ValidateProperty("PayCrNoteMethodId", value);
                    this._payCrNoteMethodId = value;
                    this.RaiseDataMemberChanged("PayCrNoteMethodId");
                }
            }
        }
        
        /// <summary>
        /// Nullable id with the standard attribute set.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> PayGroupId
        {
            get
            {
                return this._payGroupId;
            }
            set
            {
                if ((this._payGroupId != value))
                {
                    this.RaiseDataMemberChanging("PayGroupId");
                    this.ValidateProperty("PayGroupId", value);
                    this._payGroupId = value;
                    this.RaiseDataMemberChanged("PayGroupId");
                }
            }
        }
        
        /// <summary>
        /// Nullable int. Despite the long name, nothing here constrains its range, so any int or
        /// null passes.
        /// </summary>
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public System.Nullable<int> PaymentCardIdentificationNumberSetup
        {
            get
            {
                return this._paymentCardIdentificationNumberSetup;
            }
            set
            {
                if ((this._paymentCardIdentificationNumberSetup != value))
                {
                    this.RaiseDataMemberChanging("PaymentCardIdentificationNumberSetup");
                    this.ValidateProperty("PaymentCardIdentificationNumberSetup", value);
                    this._paymentCardIdentificationNumberSetup = value;
                    this.RaiseDataMemberChanged("PaymentCardIdentificationNumberSetup");
                }
            }
        }
        
        /// <summary>
        /// First of four independent flags sharing the PayProp prefix, each defaulting to false. No
        /// attribute enforces any combination, so all sixteen true/false combinations validate.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public bool PayPropDisabled
        {
            get
            {
                return this._payPropDisabled;
            }
            set
            {
                if ((this._payPropDisabled != value))
                {
                    this.RaiseDataMemberChanging("PayPropDisabled");
                    this.ValidateProperty("PayPropDisabled", value);
                    this._payPropDisabled = value;
                    this.RaiseDataMemberChanged("PayPropDisabled");
                }
            }
        }
        
        /// <summary>
        /// Flag defaulting to false, stored and tracked independently of PayPropDisabled.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool PayPropOmitCreditNote
        {
            get
            {
                return this._payPropOmitCreditNote;
            }
            set
            {
                if ((this._payPropOmitCreditNote != value))
                {
                    this.RaiseDataMemberChanging("PayPropOmitCreditNote");
                    this.ValidateProperty("PayPropOmitCreditNote", value);
                    this._payPropOmitCreditNote = value;
                    this.RaiseDataMemberChanged("PayPropOmitCreditNote");
                }
            }
        }
        
        /// <summary>
        /// Flag defaulting to false. Setting it does not change PayPropOmitCreditNote or any other
        /// member.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool PayPropSkipAllIfCreditNote
        {
            get
            {
                return this._payPropSkipAllIfCreditNote;
            }
            set
            {
                if ((this._payPropSkipAllIfCreditNote != value))
                {
                    this.RaiseDataMemberChanging("PayPropSkipAllIfCreditNote");
                    this.ValidateProperty("PayPropSkipAllIfCreditNote", value);
                    this._payPropSkipAllIfCreditNote = value;
                    this.RaiseDataMemberChanged("PayPropSkipAllIfCreditNote");
                }
            }
        }
        
        /// <summary>
        /// Flag defaulting to false, with the same tracking behaviour as the other PayProp flags.
        /// </summary>
        [RoundtripOriginal()]
        [DataMember()]
        [ConcurrencyCheck()]
        public bool PayPropSkipAllIfDebitAmount
        {
            get
            {
                return this._payPropSkipAllIfDebitAmount;
            }
            set
            {
                if ((this._payPropSkipAllIfDebitAmount != value))
                {
                    this.RaiseDataMemberChanging("PayPropSkipAllIfDebitAmount");
                    this.ValidateProperty("PayPropSkipAllIfDebitAmount", value);
                    this._payPropSkipAllIfDebitAmount = value;
                    this.RaiseDataMemberChanged("PayPropSkipAllIfDebitAmount");
                }
            }
        }
        
        /// <summary>
        /// Nullable int, used by its name as it stands. The property name and the literal strings
        /// in the setter must match exactly.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public System.Nullable<int> PrimerySupplyType
        {
            get
            {
                return this._primerySupplyType;
            }
            set
            {
                if ((this._primerySupplyType != value))
                {
                    this.RaiseDataMemberChanging("PrimerySupplyType");
                    this.ValidateProperty("PrimerySupplyType", value);
                    this._primerySupplyType = value;
                    this.RaiseDataMemberChanged("PrimerySupplyType");
                }
            }
        }
        
        /// <summary>
        /// Flag defaulting to false, with the standard attributes.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public bool PrintStatement
        {
            get
            {
                return this._printStatement;
            }
            set
            {
                if ((this._printStatement != value))
                {
                    this.RaiseDataMemberChanging("PrintStatement");
                    this.ValidateProperty("PrintStatement", value);
                    this._printStatement = value;
                    this.RaiseDataMemberChanged("PrintStatement");
                }
            }
        }
        
        /// <summary>
        /// Capped at 50 characters, with length as the only validation rule.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(50)]
        public string PublicRegNo
        {
            get
            {
                return this._publicRegNo;
            }
            set
            {
                if ((this._publicRegNo != value))
                {
                    this.RaiseDataMemberChanging("PublicRegNo");
                    this.ValidateProperty("PublicRegNo", value);
                    this._publicRegNo = value;
                    this.RaiseDataMemberChanged("PublicRegNo");
                }
            }
        }
        
        /// <summary>
        /// Nullable id, validated only for type.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public System.Nullable<int> RemId
        {
            get
            {
                return this._remId;
            }
            set
            {
                if ((this._remId != value))
                {
                    this.RaiseDataMemberChanging("RemId");
                    this.ValidateProperty("RemId", value);
                    this._remId = value;
                    this.RaiseDataMemberChanged("RemId");
                }
            }
        }
        
        /// <summary>
        /// Nullable id with the shared attribute set.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> SupplierResourceID
        {
            get
            {
                return this._supplierResourceID;
            }
            set
            {
                if ((this._supplierResourceID != value))
                {
                    this.RaiseDataMemberChanging("SupplierResourceID");
                    this.ValidateProperty("SupplierResourceID", value);
                    this._supplierResourceID = value;
                    this.RaiseDataMemberChanged("SupplierResourceID");
                }
            }
        }
        
        /// <summary>
        /// Capped at 50 characters. No pattern attribute exists, so content is not checked.
        /// </summary>
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        [StringLength(50)]
        public string SwiftNo
        {
            get
            {
                return this._swiftNo;
            }
            set
            {
                if ((this._swiftNo != value))
                {
                    this.RaiseDataMemberChanging("SwiftNo");
                    this.ValidateProperty("SwiftNo", value);
                    this._swiftNo = value;
                    this.RaiseDataMemberChanged("SwiftNo");
                }
            }
        }
        
        /// <summary>
        /// Capped at 50 characters, half the limit of MainTel.
        /// </summary>
        [StringLength(50)]
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string Telefax
        {
            get
            {
                return this._telefax;
            }
            set
            {
                if ((this._telefax != value))
                {
                    this.RaiseDataMemberChanging("Telefax");
                    this.ValidateProperty("Telefax", value);
                    this._telefax = value;
                    this.RaiseDataMemberChanged("Telefax");
                }
            }
        }
        
        /// <summary>
        /// Nullable id, serialized and concurrency-checked like the other members.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> TmpArpPayId
        {
            get
            {
                return this._tmpArpPayId;
            }
            set
            {
                if ((this._tmpArpPayId != value))
                {
                    this.RaiseDataMemberChanging("TmpArpPayId");
                    this.ValidateProperty("TmpArpPayId", value);
                    this._tmpArpPayId = value;
                    this.RaiseDataMemberChanged("TmpArpPayId");
                }
            }
        }
        
        /// <summary>
        /// Nullable DateTime with the same Kind-insensitive change guard as LastExportDate.
        /// ConcurrencyCheck covers it too, so its original value travels back with updates
        /// alongside the rest.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
        /// Nullable id. Like the other members, it is concurrency-checked and round-tripped.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> UpdateResId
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
        /// Nullable int with no range attribute, so any value or null passes.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> UpdateType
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
        /// Flag defaulting to false, with the standard tracking attributes.
        /// </summary>
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public bool UseReminderHandling
        {
            get
            {
                return this._useReminderHandling;
            }
            set
            {
                if ((this._useReminderHandling != value))
                {
                    this.RaiseDataMemberChanging("UseReminderHandling");
                    this.ValidateProperty("UseReminderHandling", value);
                    this._useReminderHandling = value;
                    this.RaiseDataMemberChanged("UseReminderHandling");
                }
            }
        }
        
        /// <summary>
        /// The lowercase property name is used as it stands. The literal "wbeInfo" in the setter
        /// must match the property name exactly, because the base class resolves members by these
        /// strings. A rename that misses a literal breaks validation or notifications for this
        /// member. Limited to 255 characters.
        /// </summary>
        [StringLength(255)]
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string wbeInfo
        {
            get
            {
                return this._wbeInfo;
            }
            set
            {
                if ((this._wbeInfo != value))
                {
                    this.RaiseDataMemberChanging("wbeInfo");
                    this.ValidateProperty("wbeInfo", value);
                    this._wbeInfo = value;
                    this.RaiseDataMemberChanged("wbeInfo");
                }
            }
        }
        
        /// <summary>
        /// Capped at 50 characters, with no postal-format check.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        [StringLength(50)]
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
                }
            }
        }
        
        /// <summary>
        /// Computes the primary key value.
        /// </summary>
        /// <returns>The primary key value.</returns>
        public override object GetIdentity()
        {
            // Returns the key field as the entity's identity for the base class. Every unsaved
            // instance whose key was never set reports 0, and the value becomes distinct only once
            // a real key is assigned.
            return this._arpAccId;
        }

        /// <summary>
        /// Returns a <see cref="string"/> representation of the current <see cref="ArpAccountFin"/>.
        /// </summary>
        public override String ToString()
        {
            // Reads through the properties and concatenates with a fixed separator. A null part
            // becomes empty: if ArpAccNo is "100" and ArpAccName is null, the result is "100 - ",
            // and on a fresh instance it is " - ". The method never throws on nulls.
            return ArpAccNo + " - " + ArpAccName;
        }
    }
}
