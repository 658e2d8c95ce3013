/*
 * Declares seven sealed client entity classes on the RIA Services Entity base, all sharing one
 * DataContract namespace so they serialize under the same contract names. Each class keeps its
 * values in private fields behind properties whose setters return early on an unchanged value,
 * otherwise validate the incoming value, store it and raise change notifications, which is how the
 * base class learns about edits. Every DataMember property carries ConcurrencyCheck and
 * RoundtripOriginal, so its original value is sent back with an update for conflict checks.
 * GetIdentity hands the base class the key, a single ID for six classes and a DimNum/RefId pair
 * for RefData. Only MileageRateGrp and RefData reach other entities, each through a lazily built
 * EntityRef whose filter compares a stored ID.
 */
namespace WorkBook.Server.Services.Topbar.JobProperty
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;


    /// <summary>
    /// MileageRateGrp-Liste (zentrale Entität)
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Topbar.JobProperty")]
    public sealed class MileageRateGrp : Entity
    {
        
        /// <summary>
        /// Stays null until Currencies is first read; the setter reads the getter before touching
        /// this field, so the field exists whenever the setter dereferences it.
        /// </summary>
        private EntityRef<Currency> _currencies;
        
        /// <summary>
        /// Stored currency key that FilterCurrencies compares against; the Currencies setter never
        /// writes it, so the related currency is found only by this value.
        /// </summary>
        private int _currencyID;
        
        private int _mileageRateGrpID;
        
        private string _mileageRateGrpName;
        
        public MileageRateGrp()
        {
        }

        /// <summary>
        /// The association names CurrencyID on both ends and has no IsForeignKey flag; the getter
        /// resolves the currency through the EntityRef and its FilterCurrencies predicate.
        /// </summary>
        [Association("MileageRateGrp_Currency", "CurrencyID", "CurrencyID")]
        public Currency Currencies
        {
            get
            {
                if ((this._currencies == null))
                {
                    // The filter is a delegate, so it reads CurrencyID when it is invoked, not
                    // when the EntityRef is built.
                    this._currencies = new EntityRef<Currency>(this, "Currencies", this.FilterCurrencies);
                }
                return this._currencies.Entity;
            }
            set
            {
                // Going through the getter both yields the current currency and forces _currencies
                // to be created, which the later writes to _currencies.Entity rely on.
                Currency previous = this.Currencies;
                // Assigning the currency already held is a no-op: no validation, no unlinking and
                // no PropertyChanged.
                if ((previous != value))
                {
                    this.ValidateProperty("Currencies", value);
                    // Break the old two-way link before making the new one: clear this side's
                    // entity, then clear the old currency's back-reference so it no longer points
                    // at this group.
                    if ((previous != null))
                    {
                        this._currencies.Entity = null;
                        previous.MileageRateGrp = null;
                    }
                    // Store the new reference first, then point the new currency's back-reference
                    // at this group so both ends agree; assigning null leaves both ends unlinked.
                    this._currencies.Entity = value;
                    if ((value != null))
                    {
                        value.MileageRateGrp = this;
                    }
                    // Association changes raise only PropertyChanged and do not go through the
                    // RaiseDataMemberChanging/Changed pair.
                    this.RaisePropertyChanged("Currencies");
                }
            }
        }
        
        /// <summary>
        /// Setter order used by every data member in these classes: return early on an equal value,
        /// RaiseDataMemberChanging, ValidateProperty with the incoming value, store the field,
        /// RaiseDataMemberChanged. Keeping the changing/changed calls around the write lets the
        /// base class track the edit; validation sees the new value before the field holds it.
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
        /// Database-generated identity key, marked non-editable except as an initial value. Unlike
        /// ordinary data members its setter raises only PropertyChanged, without the
        /// DataMemberChanging/Changed pair, so a key write is not bracketed like a data edit.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int MileageRateGrpID
        {
            get
            {
                return this._mileageRateGrpID;
            }
            set
            {
                if ((this._mileageRateGrpID != value))
                {
                    this.ValidateProperty("MileageRateGrpID", value);
                    this._mileageRateGrpID = value;
                    this.RaisePropertyChanged("MileageRateGrpID");
                }
            }
        }
        
        /// <summary>
        /// Required and limited to 200 characters; both rules are checked when the setter validates
        /// the incoming name.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(200)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string MileageRateGrpName
        {
            get
            {
                return this._mileageRateGrpName;
            }
            set
            {
                // String != compares the text, so assigning an equal string raises nothing, while
                // null and an empty string count as different and go through the full change
                // sequence.
                if ((this._mileageRateGrpName != value))
                {
                    this.RaiseDataMemberChanging("MileageRateGrpName");
                    this.ValidateProperty("MileageRateGrpName", value);
                    this._mileageRateGrpName = value;
                    this.RaiseDataMemberChanged("MileageRateGrpName");
                }
            }
        }
        
        /// <summary>
        /// Match predicate for the Currencies EntityRef, e.g. with CurrencyID 2 only a Currency
        /// whose CurrencyID is 2 is accepted.
        /// </summary>
        private bool FilterCurrencies(Currency entity)
        {
            return entity.CurrencyID == this.CurrencyID;
        }

        /// <summary>
        /// Identity is the database-generated key alone, boxed as object.
        /// </summary>
        public override object GetIdentity()
        {
            return this._mileageRateGrpID;
        }

        public override string ToString()
        {
            // With a currency resolved the text is name plus ISO code, e.g. name "Standard" and
            // IsoCode "EUR" give "Standard (EUR)"; with no currency only the name is returned,
            // which is null while the name is unset.
            if (Currencies != null)
                return string.Format("{0} ({1})", MileageRateGrpName, Currencies.IsoCode);
            return MileageRateGrpName;
        }
        
    }

    /// <summary>
    /// Entität für eine Pipeline
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Topbar.JobProperty")]
    public sealed class Pipeline : Entity
    {
        public Pipeline()
        {
        }

        private int _pipelineId;

        private int _resourceId;

        private string _title;

        /// <summary>
        /// Same identity-key pattern as MileageRateGrpID: database-generated, non-editable except
        /// as an initial value, and notified by PropertyChanged alone.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue = true)]
        [Key()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        /// \brief ID
        public int PipelineId
        {
            get
            {
                return this._pipelineId;
            }
            set
            {
                if ((this._pipelineId != value))
                {
                    this.ValidateProperty("PipelineId", value);
                    this._pipelineId = value;
                    this.RaisePropertyChanged("PipelineId");
                }
            }
        }

        /// <summary>
        /// A plain int with no association in this class; it goes through the full data-member
        /// change sequence like the other non-key values.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        /// \brief ID der Resource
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
                    this.RaiseDataMemberChanging("ResourceId");
                    this.ValidateProperty("ResourceId", value);
                    this._resourceId = value;
                    this.RaiseDataMemberChanged("ResourceId");
                }
            }
        }

        /// <summary>
        /// Required and at most 255 characters, checked when the setter validates the incoming
        /// title.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(255)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        /// \brief Name der Pipeline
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
                    this.RaiseDataMemberChanging("Title");
                    this.ValidateProperty("Title", value);
                    this._title = value;
                    this.RaiseDataMemberChanged("Title");
                }
            }
        }

        /// <summary>
        /// Identity is PipelineId alone, boxed as object.
        /// </summary>
        public override object GetIdentity()
        {
            return this._pipelineId;
        }

        public override string ToString()
        {
            // Concatenation turns a null Title into empty text: Title "Main" with PipelineId 7
            // gives "Main, pipeline 7", a null Title gives ", pipeline 7".
            return Title + ", pipeline " + PipelineId;
        }
    }

    /// <summary>
    /// Datenklasse für die Plattform
    /// </summary>
     [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Topbar.JobProperty")]
    public sealed class Platform : Entity
    {
        public Platform()
        {
        }

        private string _externalCd;

        /// <summary>
        /// The nullable fields here may hold no value at all; the matching properties compare them
        /// with lifted operators.
        /// </summary>
        private System.Nullable<int> _externalNum;

        private int _platformId;

        private string _platformName;

        private System.Nullable<System.DateTime> _updateDate;

        private System.Nullable<int> _updateResId;

        private System.Nullable<int> _updateType;

        /// <summary>
        /// Optional string: it has a 200-character limit but no Required rule, so null passes
        /// validation.
        /// </summary>
        [DataMember()]
        [StringLength(200)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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

        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> ExternalNum
        {
            get
            {
                return this._externalNum;
            }
            set
            {
                // Lifted != on int?: null to null counts as equal and raises nothing, while null
                // to 5 or 5 to null differs and runs the full change sequence.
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
        /// Identity key with the same rules as the other generated keys; only PropertyChanged is
        /// raised when it changes.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int PlatformId
        {
            get
            {
                return this._platformId;
            }
            set
            {
                if ((this._platformId != value))
                {
                    this.ValidateProperty("PlatformId", value);
                    this._platformId = value;
                    this.RaisePropertyChanged("PlatformId");
                }
            }
        }

        /// <summary>
        /// Required and at most 200 characters; ToString shows this value.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(200)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string PlatformName
        {
            get
            {
                return this._platformName;
            }
            set
            {
                if ((this._platformName != value))
                {
                    this.RaiseDataMemberChanging("PlatformName");
                    this.ValidateProperty("PlatformName", value);
                    this._platformName = value;
                    this.RaiseDataMemberChanged("PlatformName");
                }
            }
        }

        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<System.DateTime> UpdateDate
        {
            get
            {
                return this._updateDate;
            }
            set
            {
                // Same lifted comparison on DateTime?: two nulls or two equal instants raise
                // nothing.
                if ((this._updateDate != value))
                {
                    this.RaiseDataMemberChanging("UpdateDate");
                    this.ValidateProperty("UpdateDate", value);
                    this._updateDate = value;
                    this.RaiseDataMemberChanged("UpdateDate");
                }
            }
        }

        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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

        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        /// Identity is PlatformId alone.
        /// </summary>
        public override object GetIdentity()
        {
            return this._platformId;
        }

        public override string ToString()
        {
            // Never returns null: a null or empty PlatformName both yield string.Empty.
            if (!string.IsNullOrEmpty(this.PlatformName))
                return this.PlatformName;
            else
                return string.Empty;
        }
    }

    /// <summary>
    /// Datenklasse für die Preisliste
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Topbar.JobProperty")]
    public sealed class Pricelist : Entity
    {
        public Pricelist()
        {
        }

        /// <summary>
        /// Nullable, so a price list can hold no currency; this class stores only the raw ID and
        /// has no EntityRef to a Currency.
        /// </summary>
        private System.Nullable<int> _currencyId;

        private bool _isBlocked;

        private int _priceListId;

        private string _priceListName;

        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> CurrencyId
        {
            get
            {
                return this._currencyId;
            }
            set
            {
                if ((this._currencyId != value))
                {
                    this.RaiseDataMemberChanging("CurrencyId");
                    this.ValidateProperty("CurrencyId", value);
                    this._currencyId = value;
                    this.RaiseDataMemberChanged("CurrencyId");
                }
            }
        }

        /// <summary>
        /// Compared by value and false for a new instance until set, so setting false first raises
        /// nothing.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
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
        /// Database-generated identity key; its setter raises only PropertyChanged.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int PriceListId
        {
            get
            {
                return this._priceListId;
            }
            set
            {
                if ((this._priceListId != value))
                {
                    this.ValidateProperty("PriceListId", value);
                    this._priceListId = value;
                    this.RaisePropertyChanged("PriceListId");
                }
            }
        }

        /// <summary>
        /// Not Required, so it may stay null; only the 255-character limit is checked.
        /// </summary>
        [DataMember()]
        [StringLength(255)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string PriceListName
        {
            get
            {
                return this._priceListName;
            }
            set
            {
                if ((this._priceListName != value))
                {
                    this.RaiseDataMemberChanging("PriceListName");
                    this.ValidateProperty("PriceListName", value);
                    this._priceListName = value;
                    this.RaiseDataMemberChanged("PriceListName");
                }
            }
        }

        /// <summary>
        /// Identity is PriceListId alone.
        /// </summary>
        public override object GetIdentity()
        {
            return this._priceListId;
        }

        public override string ToString()
        {
            // Returns the name as stored, so an unset name gives null, whereas Platform and
            // QualityLevel turn a missing name into string.Empty.
            return PriceListName;
        }
    }

    /// <summary>
    /// Datenklasse für den hauptverantwortlichen Unternehmensbereich
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Topbar.JobProperty")]
    public sealed class PrimaryDepartment : Entity
    {
        public PrimaryDepartment()
        {
        }

        private int _afdId;

        private string _afdName;

        /// <summary>
        /// Database-generated identity key with the same editable-once and PropertyChanged-only
        /// rules as the other generated keys.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int AfdId
        {
            get
            {
                return this._afdId;
            }
            set
            {
                if ((this._afdId != value))
                {
                    this.ValidateProperty("AfdId", value);
                    this._afdId = value;
                    this.RaisePropertyChanged("AfdId");
                }
            }
        }

        /// <summary>
        /// Required but without a StringLength rule, so validation checks presence and not length.
        /// </summary>
        [DataMember()]
        [Required()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string AfdName
        {
            get
            {
                return this._afdName;
            }
            set
            {
                if ((this._afdName != value))
                {
                    this.RaiseDataMemberChanging("AfdName");
                    this.ValidateProperty("AfdName", value);
                    this._afdName = value;
                    this.RaiseDataMemberChanged("AfdName");
                }
            }
        }

        /// <summary>
        /// Identity is AfdId alone.
        /// </summary>
        public override object GetIdentity()
        {
            return this._afdId;
        }

        public override string ToString()
        {
            // Returns AfdName as stored; it is null until the name is set.
            return AfdName;
        }
    }

    /// <summary>
    /// Datenklasse für die Qualitätsstufe
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Topbar.JobProperty")]
    public sealed class QualityLevel : Entity
    {
        public QualityLevel()
        {
        }

        private string _externalCd;

        private System.Nullable<int> _externalNum;

        private string _qualityLevel1;

        private int _qualityLevelId;

        private System.Nullable<System.DateTime> _updateDate;

        private System.Nullable<int> _updateResId;

        private System.Nullable<int> _updateType;

        /// <summary>
        /// Optional code with a 200-character limit and no Required rule.
        /// </summary>
        [DataMember()]
        [StringLength(200)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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

        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> ExternalNum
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
        /// Required and at most 200 characters; ToString shows this value.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(200)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string QualityLevel1
        {
            get
            {
                return this._qualityLevel1;
            }
            set
            {
                if ((this._qualityLevel1 != value))
                {
                    this.RaiseDataMemberChanging("QualityLevel1");
                    this.ValidateProperty("QualityLevel1", value);
                    this._qualityLevel1 = value;
                    this.RaiseDataMemberChanged("QualityLevel1");
                }
            }
        }

        /// <summary>
        /// Database-generated identity key; its setter raises only PropertyChanged.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int QualityLevelId
        {
            get
            {
                return this._qualityLevelId;
            }
            set
            {
                if ((this._qualityLevelId != value))
                {
                    this.ValidateProperty("QualityLevelId", value);
                    this._qualityLevelId = value;
                    this.RaisePropertyChanged("QualityLevelId");
                }
            }
        }

        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<System.DateTime> UpdateDate
        {
            get
            {
                return this._updateDate;
            }
            set
            {
                // Lifted comparison on DateTime?: a null-to-null or equal-instant assignment
                // raises nothing.
                if ((this._updateDate != value))
                {
                    this.RaiseDataMemberChanging("UpdateDate");
                    this.ValidateProperty("UpdateDate", value);
                    this._updateDate = value;
                    this.RaiseDataMemberChanged("UpdateDate");
                }
            }
        }

        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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

        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        /// Identity is QualityLevelId alone.
        /// </summary>
        public override object GetIdentity()
        {
            return this._qualityLevelId;
        }

        public override string ToString()
        {
            // Never returns null: a null or empty QualityLevel1 both yield string.Empty.
            if (!string.IsNullOrEmpty(this.QualityLevel1))
                return this.QualityLevel1;
            else
                return string.Empty;
        }
    }

    /// <summary>
    /// Referenzdaten-Eintrag einer Dimension
    /// </summary>
     [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Topbar.JobProperty")]
    public sealed class RefData : Entity
    {
        
        /// <summary>
        /// Built on first read of DimData; the setter reads the getter first, so the field exists
        /// before the setter writes _dimData.Entity.
        /// </summary>
        private EntityRef<DimData> _dimData;
        
        /// <summary>
        /// Both the first key part and the value FilterDimData matches on; the DimData setter
        /// copies it from the assigned DimData.
        /// </summary>
        private int _dimNum;
        
        private int _refId;
        
        private string _refName;
        
        public RefData()
        {
        }

        /// <summary>
        /// IsForeignKey=true marks RefData as the side holding the key, and the setter keeps DimNum
        /// in step with the assigned DimData.
        /// </summary>
        [Association("DimData_RefData", "DimNum", "DimNum", IsForeignKey=true)]
        public DimData DimData
        {
            get
            {
                if ((this._dimData == null))
                {
                    this._dimData = new EntityRef<DimData>(this, "DimData", this.FilterDimData);
                }
                return this._dimData.Entity;
            }
            set
            {
                // Reading through the getter returns the current parent and creates _dimData if
                // needed.
                DimData previous = this.DimData;
                // Assigning the parent already held is a no-op: no validation, no list updates and
                // no PropertyChanged.
                if ((previous != value))
                {
                    this.ValidateProperty("DimData", value);
                    // Detach from the old parent first: clear the cached entity, then remove this
                    // entry from that parent's RefDatas.
                    if ((previous != null))
                    {
                        this._dimData.Entity = null;
                        previous.RefDatas.Remove(this);
                    }
                    // DimNum is written before the entity is stored so FilterDimData matches the
                    // new parent; e.g. a DimData with DimNum 4 sets DimNum to 4 through its own
                    // setter, raising the data-member events for that key.
                    if ((value != null))
                    {
                        this.DimNum = value.DimNum;
                    }
                    else
                    {
                        // Clearing the parent resets the key part to default(int), which is 0.
                        this.DimNum = default(int);
                    }
                    this._dimData.Entity = value;
                    if ((value != null))
                    {
                        // The entry joins the new parent's RefDatas last, once both the key and
                        // the reference are set.
                        value.RefDatas.Add(this);
                    }
                    this.RaisePropertyChanged("DimData");
                }
            }
        }
        
        /// <summary>
        /// A key that is neither database-generated nor marked Editable(false), so the client
        /// assigns it, directly or via the DimData setter, and changes go through the full
        /// data-member sequence.
        /// </summary>
        [DataMember()]
        [Key()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int DimNum
        {
            get
            {
                return this._dimNum;
            }
            set
            {
                if ((this._dimNum != value))
                {
                    this.RaiseDataMemberChanging("DimNum");
                    this.ValidateProperty("DimNum", value);
                    this._dimNum = value;
                    this.RaiseDataMemberChanged("DimNum");
                }
            }
        }
        
        /// <summary>
        /// Second key part; only the pair must be unique, e.g. (DimNum 1, RefId 5) and (DimNum 2,
        /// RefId 5) are separate entries.
        /// </summary>
        [DataMember()]
        [Key()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int RefId
        {
            get
            {
                return this._refId;
            }
            set
            {
                if ((this._refId != value))
                {
                    this.RaiseDataMemberChanging("RefId");
                    this.ValidateProperty("RefId", value);
                    this._refId = value;
                    this.RaiseDataMemberChanged("RefId");
                }
            }
        }
        
        [DataMember()]
        [Required()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string RefName
        {
            get
            {
                return this._refName;
            }
            set
            {
                if ((this._refName != value))
                {
                    this.RaiseDataMemberChanging("RefName");
                    this.ValidateProperty("RefName", value);
                    this._refName = value;
                    this.RaiseDataMemberChanged("RefName");
                }
            }
        }

        /// <summary>
        /// Predicate for the DimData EntityRef: matches the DimData whose DimNum equals this
        /// entry's DimNum.
        /// </summary>
        private bool FilterDimData(DimData entity)
        {
            return (entity.DimNum == this.DimNum);
        }

        public override object GetIdentity()
        {
            // Both key parts form the identity, in DimNum-then-RefId order, e.g. DimNum 3 and
            // RefId 12 give a key built from 3 and 12.
            return EntityKey.Create(this._dimNum, this._refId);
        }

        public override string ToString()
        {
            // Never returns null: a null or empty RefName both yield string.Empty.
            if (!string.IsNullOrEmpty(this.RefName))
                return this.RefName;
            else
                return string.Empty;
        }
    }
}
