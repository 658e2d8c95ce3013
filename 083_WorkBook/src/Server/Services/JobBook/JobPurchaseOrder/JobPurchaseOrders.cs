/*
 * Defines client-side entity types for purchase-order screens, each deriving from Entity and
 * holding its values in private fields behind setters that share one pattern: before-hook, change
 * notice, validation, store, change notice, after-hook. Properties marked DataMember travel in the
 * data contract. Where present, RoundtripOriginal sends the original value back with updates, and
 * ConcurrencyCheck puts it in the concurrency comparison. Each GetIdentity returns the field
 * behind the class's Key property, which is how loaded instances are told apart. Cust and Job each
 * reach a RessProjekter through a lazily built EntityRef whose filter picks the matching loaded
 * entity, and Job.ToString reads through that chain to add the customer name.
 */
namespace WorkBook.Server.Services.JobBook.JobPurchaseOrder
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;

    /// <summary>
    /// The 'Act' entity class.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobPurchaseOrder")]
    public sealed partial class Act : Entity
    {
        /// <summary>
        /// Within this class the backing fields are assigned only inside the property setters,
        /// which is what lets change tracking and validation see each change; writing a field
        /// directly would bypass both.
        /// </summary>
        private string _actGrpCd;
        private string _actTxt;
        private int _aid;
        private bool _allowExpReg;
        private string _aShortName;
        private bool _isActive;

        /// <summary>
        /// The constructor sets nothing, so strings start null, numbers at 0 and booleans false
        /// until server data or a setter fills them.
        /// </summary>
        public Act()
        {
        }

        /// <summary>
        /// Gets or sets the 'ActGrpCd' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(8)]
        public string ActGrpCd
        {
            get
            {
                return this._actGrpCd;
            }
            set
            {
                // The != on strings compares contents, so assigning an equal string held in
                // another instance raises no events; null over null is also a no-op.
                if ((this._actGrpCd != value))
                {
                    // The partial hook runs first and sees the incoming value while the field
                    // still holds the old one; if no part of the class implements it, the call is
                    // removed.
                    this.OnActGrpCdChanging(value);
                    // RaiseDataMemberChanging comes before the store so the entity can record the
                    // original value that RoundtripOriginal later sends back; moving it below the
                    // assignment would record the new value instead.
                    this.RaiseDataMemberChanging("ActGrpCd");
                    // ValidateProperty checks the incoming value against this property's
                    // attributes, here StringLength(8): a nine-character code fails, an
                    // eight-character one passes.
                    this.ValidateProperty("ActGrpCd", value);
                    this._actGrpCd = value;
                    // RaiseDataMemberChanged after the store reports the member as changed and
                    // notifies bindings, which then read the new value.
                    this.RaiseDataMemberChanged("ActGrpCd");
                    // The after-change hook runs last, once notifications are out, so an
                    // implementation sees the committed value.
                    this.OnActGrpCdChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ActTxt' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string ActTxt
        {
            get
            {
                return this._actTxt;
            }
            set
            {
                if ((this._actTxt != value))
                {
                    this.OnActTxtChanging(value);
                    this.RaiseDataMemberChanging("ActTxt");
                    // ActTxt carries neither StringLength nor Required, so no attribute here
                    // limits its length or rejects null.
                    this.ValidateProperty("ActTxt", value);
                    this._actTxt = value;
                    this.RaiseDataMemberChanged("ActTxt");
                    this.OnActTxtChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'AID' value.
        /// </summary>
        [DataMember()]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int AID
        {
            get
            {
                return this._aid;
            }
            // Editable(false, AllowInitialValue=true) lets this key be given its first value but
            // marks it as not editable afterwards.
            set
            {
                if ((this._aid != value))
                {
                    this.OnAIDChanging(value);
                    // Key setters skip RaiseDataMemberChanging and RaiseDataMemberChanged and
                    // raise only RaisePropertyChanged, so bindings hear of a new AID but it is not
                    // reported as a changed data member.
                    this.ValidateProperty("AID", value);
                    this._aid = value;
                    this.RaisePropertyChanged("AID");
                    this.OnAIDChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'AllowExpReg' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool AllowExpReg
        {
            get
            {
                return this._allowExpReg;
            }
            set
            {
                // For a bool only a real flip passes the check; setting false on a new Act, whose
                // field starts false, raises nothing.
                if ((this._allowExpReg != value))
                {
                    this.OnAllowExpRegChanging(value);
                    this.RaiseDataMemberChanging("AllowExpReg");
                    this.ValidateProperty("AllowExpReg", value);
                    this._allowExpReg = value;
                    this.RaiseDataMemberChanged("AllowExpReg");
                    this.OnAllowExpRegChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'AShortName' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(12)]
        public string AShortName
        {
            get
            {
                return this._aShortName;
            }
            set
            {
                if ((this._aShortName != value))
                {
                    this.OnAShortNameChanging(value);
                    this.RaiseDataMemberChanging("AShortName");
                    // StringLength(12) applies here: a 13-character short name fails validation,
                    // while null passes because the property has no Required.
                    this.ValidateProperty("AShortName", value);
                    this._aShortName = value;
                    this.RaiseDataMemberChanged("AShortName");
                    this.OnAShortNameChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'IsActive' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
                    this.OnIsActiveChanging(value);
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                    this.OnIsActiveChanged();
                }
            }
        }

        /// <summary>
        /// The boxed AID is the identity, so two Act instances with AID 7 are matched as the same
        /// entity.
        /// </summary>
        public override object GetIdentity()
        {
            return this._aid;
        }

        /// <summary>
        /// Before and after hooks for each plain property; they return void, so an implementation
        /// can react to a change but cannot replace the value, since the setter stores the argument
        /// it was given.
        /// </summary>
        partial void OnActGrpCdChanging(string value);
        partial void OnActGrpCdChanged();
        partial void OnActTxtChanging(string value);
        partial void OnActTxtChanged();
        partial void OnAIDChanging(int value);
        partial void OnAIDChanged();
        partial void OnAllowExpRegChanging(bool value);
        partial void OnAllowExpRegChanged();
        partial void OnAShortNameChanging(string value);
        partial void OnAShortNameChanged();
        partial void OnIsActiveChanging(bool value);
        partial void OnIsActiveChanged();
    }

    /// <summary>
    /// The 'ActivityExternalPurchaseList' entity class.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobPurchaseOrder")]
    public sealed partial class ActivityExternalPurchaseList : Entity
    {
        private string _actText;
        private int _aid;

        public ActivityExternalPurchaseList()
        {
        }

        /// <summary>
        /// Gets or sets the 'ActText' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(250)]
        public string ActText
        {
            get
            {
                return this._actText;
            }
            set
            {
                if ((this._actText != value))
                {
                    this.OnActTextChanging(value);
                    this.RaiseDataMemberChanging("ActText");
                    // StringLength(250) applies: a 251-character text fails validation, and null
                    // passes because ActText is not Required.
                    this.ValidateProperty("ActText", value);
                    this._actText = value;
                    this.RaiseDataMemberChanged("ActText");
                    this.OnActTextChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'AID' value.
        /// </summary>
        [DataMember()]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int AID
        {
            get
            {
                return this._aid;
            }
            set
            {
                if ((this._aid != value))
                {
                    // Same key pattern as Act.AID: validation and RaisePropertyChanged only, with
                    // no data-member change events.
                    this.OnAIDChanging(value);
                    this.ValidateProperty("AID", value);
                    this._aid = value;
                    this.RaisePropertyChanged("AID");
                    this.OnAIDChanged();
                }
            }
        }

        public override object GetIdentity()
        {
            return this._aid;
        }

        /// <summary>
        /// The null-coalescing keeps the display text from being null: an entry with no ActText
        /// shows as an empty string.
        /// </summary>
        public override String ToString()
        {
            return this.ActText ?? String.Empty;
        }

        partial void OnActTextChanging(string value);
        partial void OnActTextChanged();
        partial void OnAIDChanging(int value);
        partial void OnAIDChanged();
    }

    /// <summary>
    /// The 'CurrencyCodeList' entity class.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobPurchaseOrder")]
    public sealed partial class CurrencyCodeList : Entity
    {
        private string _currencyCode;
        private int _currencyId;
        private string _currencyIsoCode;

        public CurrencyCodeList()
        {
        }

        /// <summary>
        /// Gets or sets the 'CurrencyCode' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(100)]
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
                    this.OnCurrencyCodeChanging(value);
                    this.RaiseDataMemberChanging("CurrencyCode");
                    // Required and StringLength(100) both apply: null or an empty string fails
                    // Required, and a 101-character code fails the length check.
                    this.ValidateProperty("CurrencyCode", value);
                    this._currencyCode = value;
                    this.RaiseDataMemberChanged("CurrencyCode");
                    this.OnCurrencyCodeChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'CurrencyId' value.
        /// </summary>
        [DataMember()]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int CurrencyId
        {
            get
            {
                return this._currencyId;
            }
            set
            {
                if ((this._currencyId != value))
                {
                    this.OnCurrencyIdChanging(value);
                    // CurrencyId is the key, so it follows the key pattern with only
                    // RaisePropertyChanged raised.
                    this.ValidateProperty("CurrencyId", value);
                    this._currencyId = value;
                    this.RaisePropertyChanged("CurrencyId");
                    this.OnCurrencyIdChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'CurrencyIsoCode' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(100)]
        public string CurrencyIsoCode
        {
            get
            {
                return this._currencyIsoCode;
            }
            set
            {
                if ((this._currencyIsoCode != value))
                {
                    this.OnCurrencyIsoCodeChanging(value);
                    this.RaiseDataMemberChanging("CurrencyIsoCode");
                    // Same rules as CurrencyCode; both carry ConcurrencyCheck, so their original
                    // values take part in the concurrency comparison on update.
                    this.ValidateProperty("CurrencyIsoCode", value);
                    this._currencyIsoCode = value;
                    this.RaiseDataMemberChanged("CurrencyIsoCode");
                    this.OnCurrencyIsoCodeChanged();
                }
            }
        }

        public override object GetIdentity()
        {
            return this._currencyId;
        }

        public override String ToString()
        {
            // This is empty when CurrencyCode is null; Required only flags a null when validation
            // runs, and does not stop a value arriving from the server.
            return this.CurrencyCode ?? string.Empty;
        }

        partial void OnCurrencyCodeChanging(string value);
        partial void OnCurrencyCodeChanged();
        partial void OnCurrencyIdChanging(int value);
        partial void OnCurrencyIdChanged();
        partial void OnCurrencyIsoCodeChanging(string value);
        partial void OnCurrencyIsoCodeChanged();
    }

    /// <summary>
    /// The 'CurrencyRate' entity class.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobPurchaseOrder")]
    public sealed partial class CurrencyRate : Entity
    {
        /// <summary>
        /// Rate is both the key and the data value; the class has no separate id field.
        /// </summary>
        private decimal _rate;
        private DateTime _validFromDate;

        public CurrencyRate()
        {
        }

        /// <summary>
        /// Gets or sets the 'Rate' value.
        /// </summary>
        [DataMember()]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal Rate
        {
            get
            {
                return this._rate;
            }
            set
            {
                // Decimal equality ignores scale: with the field at 1.0, setting 1.00 compares
                // equal, raises nothing and leaves the stored scale at 1.0.
                if ((this._rate != value))
                {
                    this.OnRateChanging(value);
                    // As the key, Rate raises only RaisePropertyChanged, not the data-member
                    // change events.
                    this.ValidateProperty("Rate", value);
                    this._rate = value;
                    this.RaisePropertyChanged("Rate");
                    this.OnRateChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ValidFromDate' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public DateTime ValidFromDate
        {
            get
            {
                return this._validFromDate;
            }
            set
            {
                // DateTime != compares ticks only, so a value with equal ticks but a different
                // Kind counts as unchanged and is not stored.
                if ((this._validFromDate != value))
                {
                    this.OnValidFromDateChanging(value);
                    this.RaiseDataMemberChanging("ValidFromDate");
                    this.ValidateProperty("ValidFromDate", value);
                    this._validFromDate = value;
                    this.RaiseDataMemberChanged("ValidFromDate");
                    this.OnValidFromDateChanged();
                }
            }
        }

        /// <summary>
        /// Identity is the Rate value alone and ValidFromDate takes no part, so two rows with rate
        /// 7.45 and different dates give equal identities.
        /// </summary>
        public override object GetIdentity()
        {
            return this._rate;
        }

        partial void OnRateChanging(decimal value);
        partial void OnRateChanged();
        partial void OnValidFromDateChanging(DateTime value);
        partial void OnValidFromDateChanged();
    }

    /// <summary>
    /// The 'Cust' entity class.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobPurchaseOrder")]
    public sealed partial class Cust : Entity
    {
        /// <summary>
        /// CustId is both the key and the foreign key of the RessProjekter association, and the
        /// association setter writes it.
        /// </summary>
        private int _custId;
        private string _custName;
        private short _custTypeId;
        private string _deliveryAddress;
        /// <summary>
        /// Stays null until RessProjekter is first read or assigned; the getter builds it on
        /// demand.
        /// </summary>
        private EntityRef<RessProjekter> _ressProjekter;

        public Cust()
        {
        }

        /// <summary>
        /// Gets or sets the 'CustId' value.
        /// </summary>
        [DataMember()]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
                    this.OnCustIdChanging(value);
                    // Unlike the other key setters in this document, CustId raises the data-member
                    // events and has no Editable(false), so it stays writable after load, as the
                    // RessProjekter setter needs.
                    this.RaiseDataMemberChanging("CustId");
                    this.ValidateProperty("CustId", value);
                    this._custId = value;
                    this.RaiseDataMemberChanged("CustId");
                    this.OnCustIdChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'CustName' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(250)]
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
                    this.OnCustNameChanging(value);
                    this.RaiseDataMemberChanging("CustName");
                    // CustName is Required with StringLength(250): null or empty fails, and so
                    // does a 251-character name.
                    this.ValidateProperty("CustName", value);
                    this._custName = value;
                    this.RaiseDataMemberChanged("CustName");
                    this.OnCustNameChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'CustTypeId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public short CustTypeId
        {
            get
            {
                return this._custTypeId;
            }
            set
            {
                if ((this._custTypeId != value))
                {
                    this.OnCustTypeIdChanging(value);
                    this.RaiseDataMemberChanging("CustTypeId");
                    this.ValidateProperty("CustTypeId", value);
                    this._custTypeId = value;
                    this.RaiseDataMemberChanged("CustTypeId");
                    this.OnCustTypeIdChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'DeliveryAddress' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        public string DeliveryAddress
        {
            get
            {
                return this._deliveryAddress;
            }
            set
            {
                if ((this._deliveryAddress != value))
                {
                    this.OnDeliveryAddressChanging(value);
                    this.RaiseDataMemberChanging("DeliveryAddress");
                    // StringLength(255) without Required: null passes, and a 256-character address
                    // fails.
                    this.ValidateProperty("DeliveryAddress", value);
                    this._deliveryAddress = value;
                    this.RaiseDataMemberChanged("DeliveryAddress");
                    this.OnDeliveryAddressChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'RessProjekter' value.
        /// </summary>
        [Association("RessProjekter_Cust", "CustId", "RessID", IsForeignKey=true)]
        public RessProjekter RessProjekter
        {
            get
            {
                // The EntityRef is created on first access with FilterRessProjekter as its
                // predicate, and its Entity comes from the RessProjekter entities that the filter
                // accepts.
                if ((this._ressProjekter == null))
                {
                    this._ressProjekter = new EntityRef<RessProjekter>(this, "RessProjekter", this.FilterRessProjekter);
                }
                return this._ressProjekter.Entity;
            }
            set
            {
                // Reading the property first forces the EntityRef to exist, so the later writes to
                // _ressProjekter.Entity never meet a null field.
                RessProjekter previous = this.RessProjekter;
                // This is a reference comparison: reassigning the current project does nothing and
                // raises no event.
                if ((previous != value))
                {
                    this.ValidateProperty("RessProjekter", value);
                    if ((previous != null))
                    {
                        // The reference is cleared before previous.Cust is reset, so a read of
                        // this property during that reset already returns null.
                        this._ressProjekter.Entity = null;
                        // Detaches the old project from this customer so both sides agree that
                        // they are no longer linked.
                        previous.Cust = null;
                    }
                    if ((value != null))
                    {
                        // The foreign key follows the new project: assigning a project with RessID
                        // 42 sets CustId to 42, the value that FilterRessProjekter then compares.
                        this.CustId = value.RessID;
                    }
                    else
                    {
                        // Clearing the association resets CustId to 0, the int default, rather
                        // than leaving the old id in place.
                        this.CustId = default(int);
                    }
                    // The reference is stored after CustId has changed, so the stored entity and
                    // the filter agree that RessID equals CustId.
                    this._ressProjekter.Entity = value;
                    if ((value != null))
                    {
                        // Back-link: the new project now points at this customer, so the
                        // association can be walked from either side.
                        value.Cust = this;
                    }
                    // Only RaisePropertyChanged is raised for the association itself; the
                    // data-member events were raised through the CustId setter.
                    this.RaisePropertyChanged("RessProjekter");
                }
            }
        }

        private bool FilterRessProjekter(RessProjekter entity)
        {
            // Accepts a project whose RessID equals CustId; with CustId at 0, only a project with
            // RessID 0 matches.
            return (entity.RessID == this.CustId);
        }

        public override object GetIdentity()
        {
            return this._custId;
        }

        partial void OnCustIdChanging(int value);
        partial void OnCustIdChanged();
        partial void OnCustNameChanging(string value);
        partial void OnCustNameChanged();
        partial void OnCustTypeIdChanging(short value);
        partial void OnCustTypeIdChanged();
        partial void OnDeliveryAddressChanging(string value);
        partial void OnDeliveryAddressChanged();
    }

    /// <summary>
    /// The 'CustomerContactList' entity class.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobPurchaseOrder")]
    public sealed partial class CustomerContactList : Entity
    {
        private int _resourceId;
        private string _resourceName;

        public CustomerContactList()
        {
        }

        /// <summary>
        /// Gets or sets the 'ResourceId' value.
        /// </summary>
        [DataMember()]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int ResourceId
        {
            get
            {
                return this._resourceId;
            }
            set
            {
                if ((this._resourceId != value))
                {
                    this.OnResourceIdChanging(value);
                    // ResourceId is the key, so only RaisePropertyChanged follows validation.
                    this.ValidateProperty("ResourceId", value);
                    this._resourceId = value;
                    this.RaisePropertyChanged("ResourceId");
                    this.OnResourceIdChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ResourceName' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(250)]
        public string ResourceName
        {
            get
            {
                return this._resourceName;
            }
            set
            {
                if ((this._resourceName != value))
                {
                    this.OnResourceNameChanging(value);
                    this.RaiseDataMemberChanging("ResourceName");
                    // Required with StringLength(250): null or empty fails, and so does a
                    // 251-character name.
                    this.ValidateProperty("ResourceName", value);
                    this._resourceName = value;
                    this.RaiseDataMemberChanged("ResourceName");
                    this.OnResourceNameChanged();
                }
            }
        }

        public override object GetIdentity()
        {
            return this._resourceId;
        }

        public override String ToString()
        {
            return this.ResourceName.ToString();
        }

        partial void OnResourceIdChanging(int value);
        partial void OnResourceIdChanged();
        partial void OnResourceNameChanging(string value);
        partial void OnResourceNameChanged();
    }

    /// <summary>
    /// The 'DepartmentList' entity class.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobPurchaseOrder")]
    public sealed partial class DepartmentList : Entity
    {
        private int _departmentId;
        private string _departmentName;

        public DepartmentList()
        {
        }

        /// <summary>
        /// Gets or sets the 'DepartmentId' value.
        /// </summary>
        [DataMember()]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
                    this.OnDepartmentIdChanging(value);
                    // DepartmentId is the key, so it raises only RaisePropertyChanged.
                    this.ValidateProperty("DepartmentId", value);
                    this._departmentId = value;
                    this.RaisePropertyChanged("DepartmentId");
                    this.OnDepartmentIdChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'DepartmentName' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(250)]
        public string DepartmentName
        {
            get
            {
                return this._departmentName;
            }
            set
            {
                if ((this._departmentName != value))
                {
                    this.OnDepartmentNameChanging(value);
                    this.RaiseDataMemberChanging("DepartmentName");
                    // Required with StringLength(250), as for the other name properties here:
                    // null, empty or 251 characters fail.
                    this.ValidateProperty("DepartmentName", value);
                    this._departmentName = value;
                    this.RaiseDataMemberChanged("DepartmentName");
                    this.OnDepartmentNameChanged();
                }
            }
        }

        public override object GetIdentity()
        {
            return this._departmentId;
        }

        public override String ToString()
        {
            return this.DepartmentName.ToString();
        }

        partial void OnDepartmentIdChanging(int value);
        partial void OnDepartmentIdChanged();
        partial void OnDepartmentNameChanging(string value);
        partial void OnDepartmentNameChanged();
    }

    /// <summary>
    /// The 'EmpListBasic' entity class.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobPurchaseOrder")]
    public sealed partial class EmpListBasic : Entity
    {
        private int _empId;
        private string _empName;
        private bool _isActive;
        private string _resIni;
        private int _sortOrder;
        private Nullable<int> _userAcountType;

        public EmpListBasic()
        {
        }

        /// <summary>
        /// Gets or sets the 'EmpId' value.
        /// </summary>
        [DataMember()]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int EmpId
        {
            get
            {
                return this._empId;
            }
            set
            {
                // DatabaseGenerated(Identity) marks EmpId as assigned by the database, so a new
                // EmpListBasic carries 0 until the server returns its value.
                if ((this._empId != value))
                {
                    this.OnEmpIdChanging(value);
                    this.ValidateProperty("EmpId", value);
                    this._empId = value;
                    this.RaisePropertyChanged("EmpId");
                    this.OnEmpIdChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'EmpName' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(257)]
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
                    this.OnEmpNameChanging(value);
                    this.RaiseDataMemberChanging("EmpName");
                    // StringLength(257) applies: a 257-character name passes, 258 fails, and null
                    // or empty fails Required.
                    this.ValidateProperty("EmpName", value);
                    this._empName = value;
                    this.RaiseDataMemberChanged("EmpName");
                    this.OnEmpNameChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'IsActive' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
                    this.OnIsActiveChanging(value);
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                    this.OnIsActiveChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ResIni' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(52)]
        public string ResIni
        {
            get
            {
                return this._resIni;
            }
            set
            {
                if ((this._resIni != value))
                {
                    this.OnResIniChanging(value);
                    this.RaiseDataMemberChanging("ResIni");
                    // StringLength(52) without Required: null passes, and a 53-character value
                    // fails.
                    this.ValidateProperty("ResIni", value);
                    this._resIni = value;
                    this.RaiseDataMemberChanged("ResIni");
                    this.OnResIniChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'SortOrder' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int SortOrder
        {
            get
            {
                return this._sortOrder;
            }
            set
            {
                if ((this._sortOrder != value))
                {
                    this.OnSortOrderChanging(value);
                    this.RaiseDataMemberChanging("SortOrder");
                    this.ValidateProperty("SortOrder", value);
                    this._sortOrder = value;
                    this.RaiseDataMemberChanged("SortOrder");
                    this.OnSortOrderChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'UserAcountType' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> UserAcountType
        {
            get
            {
                return this._userAcountType;
            }
            set
            {
                // Nullable comparison is lifted: null against null is equal and raises nothing,
                // while null against 5 is unequal and stores 5.
                if ((this._userAcountType != value))
                {
                    this.OnUserAcountTypeChanging(value);
                    this.RaiseDataMemberChanging("UserAcountType");
                    this.ValidateProperty("UserAcountType", value);
                    this._userAcountType = value;
                    this.RaiseDataMemberChanged("UserAcountType");
                    this.OnUserAcountTypeChanged();
                }
            }
        }

        public override object GetIdentity()
        {
            return this._empId;
        }

        partial void OnEmpIdChanging(int value);
        partial void OnEmpIdChanged();
        partial void OnEmpNameChanging(string value);
        partial void OnEmpNameChanged();
        partial void OnIsActiveChanging(bool value);
        partial void OnIsActiveChanged();
        partial void OnResIniChanging(string value);
        partial void OnResIniChanged();
        partial void OnSortOrderChanging(int value);
        partial void OnSortOrderChanged();
        partial void OnUserAcountTypeChanging(Nullable<int> value);
        partial void OnUserAcountTypeChanged();
    }

    /// <summary>
    /// The 'Job' entity class.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobPurchaseOrder")]
    public sealed partial class Job : Entity
    {
        private int _jobID;
        private string _jobNavn;
        private int _jobStatusID;
        private int _jobTypeId;
        private Nullable<DateTime> _leveringsDato;
        private Nullable<int> _pricelistID;
        private int _projektID;
        /// <summary>
        /// Built lazily by the getter, as in Cust, but here it is matched on ProjektID rather than
        /// on a key.
        /// </summary>
        private EntityRef<RessProjekter> _ressProjekter;
        private int _selID;

        public Job()
        {
        }

        /// <summary>
        /// Gets or sets the 'JobID' value.
        /// </summary>
        [DataMember()]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        public int JobID
        {
            get
            {
                return this._jobID;
            }
            set
            {
                // JobID carries no ConcurrencyCheck; in Job only JobTypeId and LeveringsDato do,
                // so the others are round-tripped but not compared for concurrency.
                if ((this._jobID != value))
                {
                    this.OnJobIDChanging(value);
                    this.ValidateProperty("JobID", value);
                    this._jobID = value;
                    this.RaisePropertyChanged("JobID");
                    this.OnJobIDChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'JobNavn' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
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
                    this.OnJobNavnChanging(value);
                    this.RaiseDataMemberChanging("JobNavn");
                    // JobNavn is Required with StringLength(255): null, empty or 256 characters
                    // fail.
                    this.ValidateProperty("JobNavn", value);
                    this._jobNavn = value;
                    this.RaiseDataMemberChanged("JobNavn");
                    this.OnJobNavnChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'JobStatusID' value.
        /// </summary>
        [DataMember()]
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
                    this.OnJobStatusIDChanging(value);
                    this.RaiseDataMemberChanging("JobStatusID");
                    this.ValidateProperty("JobStatusID", value);
                    this._jobStatusID = value;
                    this.RaiseDataMemberChanged("JobStatusID");
                    this.OnJobStatusIDChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'JobTypeId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int JobTypeId
        {
            get
            {
                return this._jobTypeId;
            }
            set
            {
                if ((this._jobTypeId != value))
                {
                    this.OnJobTypeIdChanging(value);
                    this.RaiseDataMemberChanging("JobTypeId");
                    this.ValidateProperty("JobTypeId", value);
                    this._jobTypeId = value;
                    this.RaiseDataMemberChanged("JobTypeId");
                    this.OnJobTypeIdChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'LeveringsDato' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<DateTime> LeveringsDato
        {
            get
            {
                return this._leveringsDato;
            }
            set
            {
                // For a nullable date, null against any date is unequal, so clearing a set date
                // raises both change events.
                if ((this._leveringsDato != value))
                {
                    this.OnLeveringsDatoChanging(value);
                    this.RaiseDataMemberChanging("LeveringsDato");
                    this.ValidateProperty("LeveringsDato", value);
                    this._leveringsDato = value;
                    this.RaiseDataMemberChanged("LeveringsDato");
                    this.OnLeveringsDatoChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'PricelistID' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> PricelistID
        {
            get
            {
                return this._pricelistID;
            }
            set
            {
                if ((this._pricelistID != value))
                {
                    this.OnPricelistIDChanging(value);
                    this.RaiseDataMemberChanging("PricelistID");
                    this.ValidateProperty("PricelistID", value);
                    this._pricelistID = value;
                    this.RaiseDataMemberChanged("PricelistID");
                    this.OnPricelistIDChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ProjektID' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int ProjektID
        {
            get
            {
                return this._projektID;
            }
            set
            {
                // ProjektID is the value that FilterRessProjekter compares, so it decides which
                // loaded project the RessProjekter getter can return.
                if ((this._projektID != value))
                {
                    this.OnProjektIDChanging(value);
                    this.RaiseDataMemberChanging("ProjektID");
                    this.ValidateProperty("ProjektID", value);
                    this._projektID = value;
                    this.RaiseDataMemberChanged("ProjektID");
                    this.OnProjektIDChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'RessProjekter' value.
        /// </summary>
        [Association("Job_RessProjekter", "ProjektID", "ProjektID")]
        public RessProjekter RessProjekter
        {
            get
            {
                if ((this._ressProjekter == null))
                {
                    // As in Cust, the EntityRef is created on first access, here with a filter on
                    // ProjektID.
                    this._ressProjekter = new EntityRef<RessProjekter>(this, "RessProjekter", this.FilterRessProjekter);
                }
                return this._ressProjekter.Entity;
            }
            set
            {
                RessProjekter previous = this.RessProjekter;
                if ((previous != value))
                {
                    // Validation runs before either side is touched, so the old link is still
                    // intact when ValidateProperty is called.
                    this.ValidateProperty("RessProjekter", value);
                    if ((previous != null))
                    {
                        this._ressProjekter.Entity = null;
                        // Detaches the old project's link to this job before the new one is
                        // stored.
                        previous.Job = null;
                    }
                    // No key is copied here: ProjektID keeps its value whatever project is
                    // assigned, and the association attribute does not mark it as a foreign key.
                    this._ressProjekter.Entity = value;
                    if ((value != null))
                    {
                        // Back-link: the new project now points at this job.
                        value.Job = this;
                    }
                    this.RaisePropertyChanged("RessProjekter");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'SelID' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int SelID
        {
            get
            {
                return this._selID;
            }
            set
            {
                if ((this._selID != value))
                {
                    this.OnSelIDChanging(value);
                    this.RaiseDataMemberChanging("SelID");
                    this.ValidateProperty("SelID", value);
                    this._selID = value;
                    this.RaiseDataMemberChanged("SelID");
                    this.OnSelIDChanged();
                }
            }
        }

        private bool FilterRessProjekter(RessProjekter entity)
        {
            // Accepts a project whose ProjektID equals this job's; for a job with ProjektID 5,
            // only the project with ProjektID 5 passes.
            return (entity.ProjektID == this.ProjektID);
        }

        public override object GetIdentity()
        {
            return this._jobID;
        }

        public override String ToString()
        {
            // When the job has no loaded project or the project has no loaded customer, the
            // customer part is left out. Example: job 12 named "Print"
            // for customer "Acme" gives "12 - Print, Acme".
            if (this.RessProjekter == null || this.RessProjekter.Cust == null)
            {
                // Example: job 12 named "Print" with no loaded project gives "12 - Print"; a null
                // JobNavn gives "12 - ", because string concatenation treats null as empty.
                return this.JobID + " - " + this.JobNavn;
            }
            return this.JobID + " - " + this.JobNavn + ", " + this.RessProjekter.Cust.CustName;
        }

        partial void OnJobIDChanging(int value);
        partial void OnJobIDChanged();
        partial void OnJobNavnChanging(string value);
        partial void OnJobNavnChanged();
        partial void OnJobStatusIDChanging(int value);
        partial void OnJobStatusIDChanged();
        partial void OnJobTypeIdChanging(int value);
        partial void OnJobTypeIdChanged();
        partial void OnLeveringsDatoChanging(Nullable<DateTime> value);
        partial void OnLeveringsDatoChanged();
        partial void OnPricelistIDChanging(Nullable<int> value);
        partial void OnPricelistIDChanged();
        partial void OnProjektIDChanging(int value);
        partial void OnProjektIDChanged();
        partial void OnSelIDChanging(int value);
        partial void OnSelIDChanged();
    }

    /// <summary>
    /// The 'JobDetail' entity class.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobPurchaseOrder")]
    public sealed partial class JobDetail : Entity
    {
        private int _detailId;
        private int _jobId;
        private string _title;

        public JobDetail()
        {
        }

        /// <summary>
        /// Gets or sets the 'DetailId' value.
        /// </summary>
        [DataMember()]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int DetailId
        {
            get
            {
                return this._detailId;
            }
            set
            {
                // DetailId is marked DatabaseGenerated(Identity), so a new JobDetail keeps 0 until
                // the server supplies the value.
                if ((this._detailId != value))
                {
                    this.OnDetailIdChanging(value);
                    this.ValidateProperty("DetailId", value);
                    this._detailId = value;
                    this.RaisePropertyChanged("DetailId");
                    this.OnDetailIdChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'JobId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int JobId
        {
            get
            {
                return this._jobId;
            }
            set
            {
                if ((this._jobId != value))
                {
                    this.OnJobIdChanging(value);
                    this.RaiseDataMemberChanging("JobId");
                    // JobId is a plain data member here, not declared as an association, so no
                    // entity reference follows from it in this class.
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaiseDataMemberChanged("JobId");
                    this.OnJobIdChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'Title' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        public string Title
        {
            get
            {
                return this._title;
            }
            set
            {
                if ((this._title != value))
                {
                    this.OnTitleChanging(value);
                    this.RaiseDataMemberChanging("Title");
                    // StringLength(255) without Required: null passes, and a 256-character title
                    // fails.
                    this.ValidateProperty("Title", value);
                    this._title = value;
                    this.RaiseDataMemberChanged("Title");
                    this.OnTitleChanged();
                }
            }
        }

        public override object GetIdentity()
        {
            return this._detailId;
        }

        partial void OnDetailIdChanging(int value);
        partial void OnDetailIdChanged();
        partial void OnJobIdChanging(int value);
        partial void OnJobIdChanged();
        partial void OnTitleChanging(string value);
        partial void OnTitleChanged();
    }
}
