/*
 * Declares client-side entity classes for a domain service. Each class derives from Entity, keeps
 * its column values in private fields and exposes them through properties whose setters all follow
 * one order: skip an unchanged value, raise a changing notice, validate, write the field, then
 * raise a changed notice. DataContract and DataMember set what is serialized. Key together with
 * GetIdentity sets the identity each entity is tracked by. ConcurrencyCheck and RoundtripOriginal
 * mark the values that go back to the server as originals with an update. No class holds a
 * reference to another; links such as AttributeId, CurrencyID or ParentResId are plain numbers.
 */
namespace WorkBook.Server.Services.PipelineManagement
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    /// <summary>
    /// The 'AttributeDetail' entity class.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.PipelineManagement"
        )]
    public sealed class AttributeDetail : Entity
    {
        
        #region Private fields

        /// <summary>
        /// Backing field for the key. It is written through the AttributeDetailId setter and read
        /// back by GetIdentity, so both always agree.
        /// </summary>
        private int _attributeDetailId;

        private int _attributeId;

        private string _detailName;

        private int _detailNum;

        private bool _isActive;
        #endregion
        
        #region Default Constructor
        
        /// <summary>
        /// Leaves every field at its default (0, false, null). The serializer fills the values
        /// through the DataMember property setters, because the attributes sit on the properties
        /// and not on the fields.
        /// </summary>
        public AttributeDetail()
        {
        }
        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the value of the AttributeDetailId property.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int AttributeDetailId
        {
            get
            {
                return this._attributeDetailId;
            }
            // Key setter. Editable(false, AllowInitialValue=true) allows a first value to be given
            // but marks the id as not editable afterwards, and DatabaseGenerated(Identity) marks
            // it as produced by the store.
            set
            {
                // The inequality test makes assigning the id it already holds a no-op, with no
                // validation and no notification.
                if ((this._attributeDetailId != value))
                {
                    // Validation runs while the old id is still stored, so the Editable rule and
                    // the other attribute checks see the new value before it is kept.
                    this.ValidateProperty("AttributeDetailId", value);
                    this._attributeDetailId = value;
                    // Key setters raise only PropertyChanged and not the
                    // RaiseDataMemberChanging/Changed pair that the other setters use. Assigning
                    // an id therefore skips that pair.
                    this.RaisePropertyChanged("AttributeDetailId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of the AttributeId property.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int AttributeId
        {
            get
            {
                return this._attributeId;
            }
            // AttributeId is a plain number with no navigation property. Nothing in this class
            // checks that the record it names exists.
            set
            {
                if ((this._attributeId != value))
                {
                    // The changing notice comes first, then validation, then the write and the
                    // changed notice. If the write came before ValidateProperty, a value that
                    // fails the attribute checks would already be stored.
                    this.RaiseDataMemberChanging("AttributeId");
                    this.ValidateProperty("AttributeId", value);
                    this._attributeId = value;
                    this.RaiseDataMemberChanged("AttributeId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of the DetailName property.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(255)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string DetailName
        {
            get
            {
                return this._detailName;
            }
            set
            {
                // String != compares by value, so assigning an equal but separate string raises
                // nothing. With Required, a null or empty name fails validation. With
                // StringLength(255), a 255-character name passes and a 256-character one fails.
                if ((this._detailName != value))
                {
                    this.RaiseDataMemberChanging("DetailName");
                    this.ValidateProperty("DetailName", value);
                    this._detailName = value;
                    this.RaiseDataMemberChanged("DetailName");
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of the DetailNum property.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int DetailNum
        {
            get
            {
                return this._detailNum;
            }
            set
            {
                // DetailName has no rule on its range: any int, negative or zero included, passes
                // validation.
                if ((this._detailNum != value))
                {
                    this.RaiseDataMemberChanging("DetailNum");
                    this.ValidateProperty("DetailNum", value);
                    this._detailNum = value;
                    this.RaiseDataMemberChanged("DetailNum");
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of the IsActive property.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool IsActive
        {
            get
            {
                return this._isActive;
            }
            set
            {
                // For a bool, only a real flip between true and false reaches the notices. Setting
                // false on a new instance changes nothing, because false is the default.
                if ((this._isActive != value))
                {
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                }
            }
        }
        #endregion

        /// <summary>
        /// Returns the boxed AttributeDetailId as the entity's identity. Entity sets use this value
        /// to treat two instances with the same id as the same record, so it must come from the key
        /// field.
        /// </summary>
        public override object GetIdentity()
        {
            return this._attributeDetailId;
        }

        /// <summary>
        /// Returns DetailName as it stands, so any default text display of the entity shows that
        /// name rather than the type name.
        /// </summary>
        public override string ToString()
        {
            return this.DetailName;
        }
    }
    
    /// <summary>
    /// The 'Business' entity class.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.PipelineManagement"
        )]
    public sealed class Business : Entity
    {
        
        #region Private fields

        /// <summary>
        /// BusinessCode and NaceCode carry no Required attribute, so null is accepted. A length
        /// above 128 characters fails validation.
        /// </summary>
        private string _businessCode;

        private int _businessId;

        private string _businessName;

        private bool _isActive;

        private string _naceCode;
        #endregion
        
        #region Default Constructor
        
        /// <summary>
        /// As with AttributeDetail, all fields start at their defaults until the setters run.
        /// </summary>
        public Business()
        {
        }
        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the value of the BusinessCode property.
        /// </summary>
        [DataMember()]
        [StringLength(128)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string BusinessCode
        {
            get
            {
                return this._businessCode;
            }
            set
            {
                // Same guard and order as the other data members: an equal string stops here, and
                // otherwise the changing notice precedes validation.
                if ((this._businessCode != value))
                {
                    this.RaiseDataMemberChanging("BusinessCode");
                    this.ValidateProperty("BusinessCode", value);
                    this._businessCode = value;
                    this.RaiseDataMemberChanged("BusinessCode");
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of the BusinessId property.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int BusinessId
        {
            get
            {
                return this._businessId;
            }
            // Key setter with the same rules as AttributeDetailId: initial value allowed, then not
            // editable, and marked as store-generated.
            set
            {
                if ((this._businessId != value))
                {
                    this.ValidateProperty("BusinessId", value);
                    this._businessId = value;
                    // Only PropertyChanged is raised, which keeps key assignment outside the
                    // data-member changing/changed pair.
                    this.RaisePropertyChanged("BusinessId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of the BusinessName property.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(254)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string BusinessName
        {
            get
            {
                return this._businessName;
            }
            set
            {
                // The limit here is 254 characters, one fewer than DetailName's 255. A
                // 254-character name passes and a 255-character one fails.
                if ((this._businessName != value))
                {
                    this.RaiseDataMemberChanging("BusinessName");
                    this.ValidateProperty("BusinessName", value);
                    this._businessName = value;
                    this.RaiseDataMemberChanged("BusinessName");
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of the IsActive property.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool IsActive
        {
            get
            {
                return this._isActive;
            }
            set
            {
                // The IsActive flag takes part in the concurrency check, so its original value
                // travels back with an update alongside the new one.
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
        /// Gets or sets the value of the NaceCode property.
        /// </summary>
        [DataMember()]
        [StringLength(128)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string NaceCode
        {
            get
            {
                return this._naceCode;
            }
            set
            {
                // NaceCode has the same 128-character limit and optional nature as BusinessCode.
                if ((this._naceCode != value))
                {
                    this.RaiseDataMemberChanging("NaceCode");
                    this.ValidateProperty("NaceCode", value);
                    this._naceCode = value;
                    this.RaiseDataMemberChanged("NaceCode");
                }
            }
        }
        #endregion

        /// <summary>
        /// The identity is BusinessId, the member marked Key.
        /// </summary>
        public override object GetIdentity()
        {
            return this._businessId;
        }

        /// <summary>
        /// Display text is BusinessName, the required member, rather than either of the codes.
        /// </summary>
        public override string ToString()
        {
            return this.BusinessName;
        }
    }
    
    /// <summary>
    /// The 'BusinessProspectAccount' entity class.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.PipelineManagement"
        )]
    public sealed class BusinessProspectAccount : Entity
    {
        
        #region Private fields

        /// <summary>
        /// BusinessProspectAccount repeats Business member for member: the same five fields, the
        /// same attributes and limits, and the same key. Only the type and its serialized contract
        /// name differ.
        /// </summary>
        private string _businessCode;

        private int _businessId;

        private string _businessName;

        private bool _isActive;

        private string _naceCode;
        #endregion
        
        #region Default Constructor
        
        /// <summary>
        /// Defaults apply here as in Business: 0 for the id, false for IsActive, null for the
        /// strings.
        /// </summary>
        public BusinessProspectAccount()
        {
        }
        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the value of the BusinessCode property.
        /// </summary>
        [DataMember()]
        [StringLength(128)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string BusinessCode
        {
            get
            {
                return this._businessCode;
            }
            set
            {
                // An unchanged code is skipped. Otherwise validation enforces the 128-character
                // limit before the field is written.
                if ((this._businessCode != value))
                {
                    this.RaiseDataMemberChanging("BusinessCode");
                    this.ValidateProperty("BusinessCode", value);
                    this._businessCode = value;
                    this.RaiseDataMemberChanged("BusinessCode");
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of the BusinessId property.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int BusinessId
        {
            get
            {
                return this._businessId;
            }
            // The key is generated by the store and becomes non-editable after its initial value,
            // as for Business.
            set
            {
                if ((this._businessId != value))
                {
                    this.ValidateProperty("BusinessId", value);
                    this._businessId = value;
                    // The key change is announced through PropertyChanged alone.
                    this.RaisePropertyChanged("BusinessId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of the BusinessName property.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(254)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string BusinessName
        {
            get
            {
                return this._businessName;
            }
            set
            {
                // BusinessName is required and limited to 254 characters, matching Business.
                if ((this._businessName != value))
                {
                    this.RaiseDataMemberChanging("BusinessName");
                    this.ValidateProperty("BusinessName", value);
                    this._businessName = value;
                    this.RaiseDataMemberChanged("BusinessName");
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of the IsActive property.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool IsActive
        {
            get
            {
                return this._isActive;
            }
            set
            {
                // Every data member of this class has ConcurrencyCheck and RoundtripOriginal, so
                // each one's original value takes part in update checks.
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
        /// Gets or sets the value of the NaceCode property.
        /// </summary>
        [DataMember()]
        [StringLength(128)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string NaceCode
        {
            get
            {
                return this._naceCode;
            }
            set
            {
                // NaceCode is optional and limited to 128 characters.
                if ((this._naceCode != value))
                {
                    this.RaiseDataMemberChanging("NaceCode");
                    this.ValidateProperty("NaceCode", value);
                    this._naceCode = value;
                    this.RaiseDataMemberChanged("NaceCode");
                }
            }
        }
        #endregion

        /// <summary>
        /// Identity comes from BusinessId, so two accounts with the same id are one record to an
        /// entity set.
        /// </summary>
        public override object GetIdentity()
        {
            return this._businessId;
        }

        /// <summary>
        /// Shows BusinessName as the entity's text.
        /// </summary>
        public override string ToString()
        {
            return this.BusinessName;
        }
    }
    
    /// <summary>
    /// The 'BusinessResource' entity class.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.PipelineManagement"
        )]
    public sealed class BusinessResource : Entity
    {
        
        #region Private fields

        /// <summary>
        /// None of BusinessResource's members carry ConcurrencyCheck. RoundtripOriginal still sends
        /// their original values back with an update.
        /// </summary>
        private int _ressID;

        private string _ressNavn;

        /// <summary>
        /// RessTypeID is a short, so it holds values only from -32768 to 32767.
        /// </summary>
        private short _ressTypeID;
        #endregion
        
        #region Default Constructor
        
        /// <summary>
        /// All fields start at their defaults: RessID and RessTypeID at 0, and RessNavn at null.
        /// </summary>
        public BusinessResource()
        {
        }
        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the value of the RessID property.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int RessID
        {
            get
            {
                return this._ressID;
            }
            // RessID is the key. It allows an initial value, is marked store-generated, and has no
            // concurrency check.
            set
            {
                if ((this._ressID != value))
                {
                    this.ValidateProperty("RessID", value);
                    this._ressID = value;
                    // As with the other keys, only PropertyChanged follows the write.
                    this.RaisePropertyChanged("RessID");
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of the RessNavn property.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(255)]
        [RoundtripOriginal()]
        public string RessNavn
        {
            get
            {
                return this._ressNavn;
            }
            set
            {
                // RessNavn is required and limited to 255 characters. An equal string raises
                // nothing.
                if ((this._ressNavn != value))
                {
                    this.RaiseDataMemberChanging("RessNavn");
                    this.ValidateProperty("RessNavn", value);
                    this._ressNavn = value;
                    this.RaiseDataMemberChanged("RessNavn");
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of the RessTypeID property.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public short RessTypeID
        {
            get
            {
                return this._ressTypeID;
            }
            set
            {
                // The short comparison and assignment need no conversion, because both sides are
                // short.
                if ((this._ressTypeID != value))
                {
                    this.RaiseDataMemberChanging("RessTypeID");
                    this.ValidateProperty("RessTypeID", value);
                    this._ressTypeID = value;
                    this.RaiseDataMemberChanged("RessTypeID");
                }
            }
        }
        #endregion

        /// <summary>
        /// GetIdentity returns RessID boxed as object, matching the Key member.
        /// </summary>
        public override object GetIdentity()
        {
            return this._ressID;
        }

        /// <summary>
        /// The entity's text is RessNavn.
        /// </summary>
        public override string ToString()
        {
            return this.RessNavn;
        }
    }
    
    /// <summary>
    /// The 'Comp' entity class.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.PipelineManagement"
        )]
    public sealed class Comp : Entity
    {
        
        #region Private fields

        /// <summary>
        /// CompanyType is nullable, so null is a distinct stored value alongside every int.
        /// </summary>
        private System.Nullable<int> _companyType;

        private int _compID;

        private string _compName;

        private int _currencyID;
        #endregion
        
        #region Default Constructor
        
        /// <summary>
        /// A new Comp starts with CompanyType null, CompID 0, CompName null and CurrencyID 0.
        /// </summary>
        public Comp()
        {
        }
        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the value of the CompanyType property.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> CompanyType
        {
            get
            {
                return this._companyType;
            }
            set
            {
                // The lifted != on Nullable<int> treats null and null as equal, so null to null
                // raises nothing. Null to 5, or 5 to null, counts as a change and runs the full
                // sequence.
                if ((this._companyType != value))
                {
                    this.RaiseDataMemberChanging("CompanyType");
                    this.ValidateProperty("CompanyType", value);
                    this._companyType = value;
                    this.RaiseDataMemberChanged("CompanyType");
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of the CompID property.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int CompID
        {
            get
            {
                return this._compID;
            }
            // Unlike most keys here, CompID has no DatabaseGenerated attribute, so nothing in this
            // class marks it as store-generated. It still allows an initial value and is then not
            // editable.
            set
            {
                if ((this._compID != value))
                {
                    this.ValidateProperty("CompID", value);
                    this._compID = value;
                    // Key assignment raises PropertyChanged only.
                    this.RaisePropertyChanged("CompID");
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of the CompName property.
        /// </summary>
        [DataMember()]
        [Required()]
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
                // CompName is required and limited to 250 characters. A 251-character name fails
                // validation before the field changes.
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
        /// Gets or sets the value of the CurrencyID property.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int CurrencyID
        {
            get
            {
                return this._currencyID;
            }
            set
            {
                // CurrencyID is a plain number with the concurrency check. It is the member that
                // sets Comp apart from Company.
                if ((this._currencyID != value))
                {
                    this.RaiseDataMemberChanging("CurrencyID");
                    this.ValidateProperty("CurrencyID", value);
                    this._currencyID = value;
                    this.RaiseDataMemberChanged("CurrencyID");
                }
            }
        }
        #endregion

        /// <summary>
        /// The identity is CompID.
        /// </summary>
        public override object GetIdentity()
        {
            return this._compID;
        }

        /// <summary>
        /// Display text is CompName.
        /// </summary>
        public override string ToString()
        {
            return this.CompName;
        }
    }
    
    /// <summary>
    /// The 'Company' entity class.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.PipelineManagement"
        )]
    public sealed class Company : Entity
    {
        
        #region Private fields

        /// <summary>
        /// Company shares CompanyType, CompID and CompName with Comp but carries IsActive where
        /// Comp carries CurrencyID.
        /// </summary>
        private System.Nullable<int> _companyType;

        private int _compID;

        private string _compName;

        private bool _isActive;
        #endregion
        
        #region Default Constructor
        
        /// <summary>
        /// All fields start at their defaults, with CompanyType null.
        /// </summary>
        public Company()
        {
        }
        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the value of the CompanyType property.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> CompanyType
        {
            get
            {
                return this._companyType;
            }
            set
            {
                // Nullable comparison as in Comp: only a move between null and a number, or
                // between two different numbers, reaches the notices.
                if ((this._companyType != value))
                {
                    this.RaiseDataMemberChanging("CompanyType");
                    this.ValidateProperty("CompanyType", value);
                    this._companyType = value;
                    this.RaiseDataMemberChanged("CompanyType");
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of the CompID property.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int CompID
        {
            get
            {
                return this._compID;
            }
            set
            {
                // CompID here also lacks DatabaseGenerated. It accepts an initial value and is
                // then not editable.
                if ((this._compID != value))
                {
                    this.ValidateProperty("CompID", value);
                    this._compID = value;
                    // Only PropertyChanged is raised, as for every key in these classes.
                    this.RaisePropertyChanged("CompID");
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of the CompName property.
        /// </summary>
        [DataMember()]
        [Required()]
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
                // CompName is required and limited to 250 characters, the same limits as Comp.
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
        /// Gets or sets the value of the IsActive property.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool IsActive
        {
            get
            {
                return this._isActive;
            }
            set
            {
                // IsActive is concurrency-checked and round-tripped like the other data members of
                // Company.
                if ((this._isActive != value))
                {
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                }
            }
        }
        #endregion

        /// <summary>
        /// GetIdentity returns CompID, so Company and Comp each key on the same member name, each
        /// within its own entity type.
        /// </summary>
        public override object GetIdentity()
        {
            return this._compID;
        }

        /// <summary>
        /// The entity's text is CompName.
        /// </summary>
        public override string ToString()
        {
            return this.CompName;
        }
    }
    
    /// <summary>
    /// The 'CompList' entity class.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.PipelineManagement"
        )]
    public sealed class CompList : Entity
    {
        
        #region Private fields

        /// <summary>
        /// CompList holds only the key and the name, both concurrency-checked.
        /// </summary>
        private int _compID;

        private string _compName;
        #endregion
        
        #region Default Constructor
        
        /// <summary>
        /// A new CompList has CompID 0 and CompName null until the setters run.
        /// </summary>
        public CompList()
        {
        }
        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the value of the CompID property.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int CompID
        {
            get
            {
                return this._compID;
            }
            set
            {
                // An unchanged id is skipped. Otherwise validation checks the Editable rule before
                // the write.
                if ((this._compID != value))
                {
                    this.ValidateProperty("CompID", value);
                    this._compID = value;
                    this.RaisePropertyChanged("CompID");
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of the CompName property.
        /// </summary>
        [DataMember()]
        [Required()]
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
                // CompName is required and limited to 250 characters. Changing notice, validation,
                // write and changed notice run in that order.
                if ((this._compName != value))
                {
                    this.RaiseDataMemberChanging("CompName");
                    this.ValidateProperty("CompName", value);
                    this._compName = value;
                    this.RaiseDataMemberChanged("CompName");
                }
            }
        }
        #endregion

        /// <summary>
        /// Identity is CompID.
        /// </summary>
        public override object GetIdentity()
        {
            return this._compID;
        }

        /// <summary>
        /// Display text is CompName.
        /// </summary>
        public override string ToString()
        {
            return this.CompName;
        }
    }
    
    /// <summary>
    /// The 'ContactPerson' entity class.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.PipelineManagement"
        )]
    public sealed class ContactPerson : Entity
    {
        
        #region Private fields

        /// <summary>
        /// ContactPerson's members have RoundtripOriginal but no ConcurrencyCheck, like
        /// BusinessResource.
        /// </summary>
        private string _contactName;

        private int _contactResourceId;

        /// <summary>
        /// ParentResId is nullable, so a contact may have no parent id at all. It is a plain number
        /// and not a reference.
        /// </summary>
        private System.Nullable<int> _parentResId;

        /// <summary>
        /// RessAktiv defaults to false on a new instance.
        /// </summary>
        private bool _ressAktiv;

        private short _ressTypeID;
        #endregion
        
        #region Default Constructor
        
        /// <summary>
        /// All fields start at their defaults: ParentResId null, ContactResourceId 0, RessTypeID 0.
        /// </summary>
        public ContactPerson()
        {
        }
        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the value of the ContactName property.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(255)]
        [RoundtripOriginal()]
        public string ContactName
        {
            get
            {
                return this._contactName;
            }
            set
            {
                // ContactName is required and limited to 255 characters. An equal string raises
                // nothing.
                if ((this._contactName != value))
                {
                    this.RaiseDataMemberChanging("ContactName");
                    this.ValidateProperty("ContactName", value);
                    this._contactName = value;
                    this.RaiseDataMemberChanged("ContactName");
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of the ContactResourceId property.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ContactResourceId
        {
            get
            {
                return this._contactResourceId;
            }
            // ContactResourceId is the key. It is store-generated and allows an initial value,
            // after which it is not editable.
            set
            {
                if ((this._contactResourceId != value))
                {
                    this.ValidateProperty("ContactResourceId", value);
                    this._contactResourceId = value;
                    // Only PropertyChanged is raised for the key.
                    this.RaisePropertyChanged("ContactResourceId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of the ParentResId property.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public System.Nullable<int> ParentResId
        {
            get
            {
                return this._parentResId;
            }
            set
            {
                // Null to null is no change under the lifted comparison. Null to 7 raises both
                // notices around the validated write.
                if ((this._parentResId != value))
                {
                    this.RaiseDataMemberChanging("ParentResId");
                    this.ValidateProperty("ParentResId", value);
                    this._parentResId = value;
                    this.RaiseDataMemberChanged("ParentResId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of the RessAktiv property.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public bool RessAktiv
        {
            get
            {
                return this._ressAktiv;
            }
            set
            {
                // Only a true/false flip passes the guard.
                if ((this._ressAktiv != value))
                {
                    this.RaiseDataMemberChanging("RessAktiv");
                    this.ValidateProperty("RessAktiv", value);
                    this._ressAktiv = value;
                    this.RaiseDataMemberChanged("RessAktiv");
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of the RessTypeID property.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public short RessTypeID
        {
            get
            {
                return this._ressTypeID;
            }
            set
            {
                // RessTypeID is a short, limited to -32768 to 32767, as in BusinessResource.
                if ((this._ressTypeID != value))
                {
                    this.RaiseDataMemberChanging("RessTypeID");
                    this.ValidateProperty("RessTypeID", value);
                    this._ressTypeID = value;
                    this.RaiseDataMemberChanged("RessTypeID");
                }
            }
        }
        #endregion

        /// <summary>
        /// Identity is ContactResourceId, the Key member.
        /// </summary>
        public override object GetIdentity()
        {
            return this._contactResourceId;
        }

        /// <summary>
        /// The entity's text is ContactName.
        /// </summary>
        public override string ToString()
        {
            return this.ContactName;
        }
    }
}
