/*
 * Defines four client-side entities used with a domain service: wbEnum, two language-row shapes
 * (wbEnumLang and wbEnumLang2), and Act. Every property setter follows the same sequence: skip if
 * the value is unchanged, run attribute validation, store the field, then raise the entity's
 * change notification. wbEnum and wbEnumLang are linked one-to-one through the pair EnumVal and
 * EnumHdrId. Each side's navigation setter updates the other side, and the link stops once both
 * ends agree. Each GetIdentity builds the key the entity container uses to tell instances apart,
 * and for the language rows that key can be null.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.FinanceAdministrator.Subscription
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;

    /// <summary>
    /// The 'wbEnum' domain class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.Subscription")]
    public sealed partial class wbEnum : Entity
    {
        /// <summary>
        /// Nullable, so a null BuildNo is a distinct value from 0 both for change detection and for
        /// the original value sent back to the server.
        /// </summary>
        private Nullable<int> _buildNo;

        private bool _enumBit;

        private string _enumDesc;

        private int _enumHdrId;

        private string _enumHelp;

        private int _enumId;

        private string _enumInfo;

        private string _enumName;

        private int _enumVal;

        private string _imageName;

        private Nullable<int> _sortIndex;

        private string _valCd;

        private Nullable<int> _valNum;

        private string _valText;

        /// <summary>
        /// Stays null until the wbEnumLang getter first runs. That getter creates it lazily, so
        /// nothing else in this class may touch the field before reading the property.
        /// </summary>
        private EntityRef<wbEnumLang> _wbEnumLang;

        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="wbEnum"/> class.
        /// </summary>
        public wbEnum()
        {
            // If no other partial part implements OnCreated, the C# language drops this call, so
            // construction then does nothing beyond field defaults.
            this.OnCreated();
        }

        /// <summary>
        /// ConcurrencyCheck together with RoundtripOriginal sends the value as first loaded back
        /// with an update, so the server can compare it with what is stored.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> BuildNo
        {
            get
            {
                return this._buildNo;
            }
            set
            {
                // The lifted != on Nullable<int> treats null and null as equal, but null and 0 as
                // different. Setting 0 over null therefore raises events, while setting null over
                // null does nothing.
                if ((this._buildNo != value))
                {
                    // The changing notification comes before validation and assignment, so the
                    // entity can record its state before the first edit. The changed notification
                    // comes only after the field holds the new value.
                    this.RaiseDataMemberChanging("BuildNo");
                    this.ValidateProperty("BuildNo", value);
                    this._buildNo = value;
                    this.RaiseDataMemberChanged("BuildNo");
                }
            }
        }

        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public bool EnumBit
        {
            get
            {
                return this._enumBit;
            }
            set
            {
                // A plain bool comparison. Assigning the same value again skips validation and
                // raises no notification, so repeated binding writes do not mark the entity
                // changed.
                if ((this._enumBit != value))
                {
                    this.RaiseDataMemberChanging("EnumBit");
                    this.ValidateProperty("EnumBit", value);
                    this._enumBit = value;
                    this.RaiseDataMemberChanged("EnumBit");
                }
            }
        }

        /// <summary>
        /// Required and StringLength(500) are the rules ValidateProperty checks here. A null value
        /// or a 501-character description fails, while exactly 500 characters passes.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(500)]
        public string EnumDesc
        {
            get
            {
                return this._enumDesc;
            }
            set
            {
                // String != compares contents, not references, so assigning an equal string built
                // elsewhere counts as no change.
                if ((this._enumDesc != value))
                {
                    this.RaiseDataMemberChanging("EnumDesc");
                    this.ValidateProperty("EnumDesc", value);
                    this._enumDesc = value;
                    this.RaiseDataMemberChanged("EnumDesc");
                }
            }
        }

        /// <summary>
        /// One of the two key parts of wbEnum. With Editable(false, AllowInitialValue=true), it may
        /// be given a value while the entity is new but is not meant to be edited afterwards.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int EnumHdrId
        {
            get
            {
                return this._enumHdrId;
            }
            set
            {
                // Key setters skip RaiseDataMemberChanging and RaiseDataMemberChanged and raise
                // only a plain property notification, because a key is set before tracking begins
                // rather than edited as data.
                if ((this._enumHdrId != value))
                {
                    this.ValidateProperty("EnumHdrId", value);
                    this._enumHdrId = value;
                    this.RaisePropertyChanged("EnumHdrId");
                }
            }
        }

        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public string EnumHelp
        {
            get
            {
                return this._enumHelp;
            }
            set
            {
                if ((this._enumHelp != value))
                {
                    this.RaiseDataMemberChanging("EnumHelp");
                    this.ValidateProperty("EnumHelp", value);
                    this._enumHelp = value;
                    this.RaiseDataMemberChanged("EnumHelp");
                }
            }
        }

        /// <summary>
        /// Marked as computed by the database. The client holds whatever the server returns; it is
        /// tracked like other members but is not part of the key.
        /// </summary>
        [ConcurrencyCheck()]
        [DatabaseGenerated(DatabaseGeneratedOption.Computed)]
        [DataMember()]
        [RoundtripOriginal()]
        public int EnumId
        {
            get
            {
                return this._enumId;
            }
            set
            {
                if ((this._enumId != value))
                {
                    this.RaiseDataMemberChanging("EnumId");
                    this.ValidateProperty("EnumId", value);
                    this._enumId = value;
                    this.RaiseDataMemberChanged("EnumId");
                }
            }
        }

        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public string EnumInfo
        {
            get
            {
                return this._enumInfo;
            }
            set
            {
                if ((this._enumInfo != value))
                {
                    this.RaiseDataMemberChanging("EnumInfo");
                    this.ValidateProperty("EnumInfo", value);
                    this._enumInfo = value;
                    this.RaiseDataMemberChanged("EnumInfo");
                }
            }
        }

        /// <summary>
        /// Required with a 255-character limit. An empty string passes Required only if the
        /// validator allows empty strings, so do not rely on this attribute to reject "".
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(255)]
        public string EnumName
        {
            get
            {
                return this._enumName;
            }
            set
            {
                if ((this._enumName != value))
                {
                    this.RaiseDataMemberChanging("EnumName");
                    this.ValidateProperty("EnumName", value);
                    this._enumName = value;
                    this.RaiseDataMemberChanged("EnumName");
                }
            }
        }

        /// <summary>
        /// The second key part. GetIdentity pairs it with EnumHdrId, so two wbEnum rows may share
        /// an EnumVal as long as their EnumHdrId differs.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int EnumVal
        {
            get
            {
                return this._enumVal;
            }
            set
            {
                if ((this._enumVal != value))
                {
                    this.ValidateProperty("EnumVal", value);
                    this._enumVal = value;
                    this.RaisePropertyChanged("EnumVal");
                }
            }
        }

        /// <summary>
        /// Has a length limit but no Required attribute, so null is accepted and only strings
        /// longer than 128 characters fail validation.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(128)]
        public string ImageName
        {
            get
            {
                return this._imageName;
            }
            set
            {
                if ((this._imageName != value))
                {
                    this.RaiseDataMemberChanging("ImageName");
                    this.ValidateProperty("ImageName", value);
                    this._imageName = value;
                    this.RaiseDataMemberChanged("ImageName");
                }
            }
        }

        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> SortIndex
        {
            get
            {
                return this._sortIndex;
            }
            set
            {
                if ((this._sortIndex != value))
                {
                    this.RaiseDataMemberChanging("SortIndex");
                    this.ValidateProperty("SortIndex", value);
                    this._sortIndex = value;
                    this.RaiseDataMemberChanged("SortIndex");
                }
            }
        }

        /// <summary>
        /// Limited to 200 characters and optional, the same as ImageName.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(200)]
        public string ValCd
        {
            get
            {
                return this._valCd;
            }
            set
            {
                if ((this._valCd != value))
                {
                    this.RaiseDataMemberChanging("ValCd");
                    this.ValidateProperty("ValCd", value);
                    this._valCd = value;
                    this.RaiseDataMemberChanged("ValCd");
                }
            }
        }

        /// <summary>
        /// Optional numeric value that is tracked and round-tripped like the other data members; it
        /// has no range attribute, so any int or null passes validation.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> ValNum
        {
            get
            {
                return this._valNum;
            }
            set
            {
                if ((this._valNum != value))
                {
                    this.RaiseDataMemberChanging("ValNum");
                    this.ValidateProperty("ValNum", value);
                    this._valNum = value;
                    this.RaiseDataMemberChanged("ValNum");
                }
            }
        }

        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public string ValText
        {
            get
            {
                return this._valText;
            }
            set
            {
                if ((this._valText != value))
                {
                    this.RaiseDataMemberChanging("ValText");
                    this.ValidateProperty("ValText", value);
                    this._valText = value;
                    this.RaiseDataMemberChanged("ValText");
                }
            }
        }

        /// <summary>
        /// The parent end of the one-to-one link. Member lists are paired by position, so EnumVal
        /// matches EnumVal and EnumHdrId matches EnumHdrId on wbEnumLang. Without IsForeignKey,
        /// this side never copies key values.
        /// </summary>
        [Association("wbEnum_wbEnumLang", "EnumVal,EnumHdrId", "EnumVal,EnumHdrId")]
        public wbEnumLang wbEnumLang
        {
            get
            {
                // Created on first read with FilterwbEnumLang. The reference then resolves to
                // whichever loaded wbEnumLang currently matches this entity's two key values.
                if ((this._wbEnumLang == null))
                {
                    this._wbEnumLang = new EntityRef<wbEnumLang>(this, "wbEnumLang", this.FilterwbEnumLang);
                }
                // Returns null when no loaded wbEnumLang satisfies the filter.
                return this._wbEnumLang.Entity;
            }
            set
            {
                // Reading through the getter rather than the field guarantees _wbEnumLang exists
                // before it is assigned to below.
                wbEnumLang previous = this.wbEnumLang;
                if ((previous != value))
                {
                    this.ValidateProperty("wbEnumLang", value);
                    if ((previous != null))
                    {
                        // Clearing our side first means that when previous.wbEnum = null calls
                        // back into this setter, the getter already returns null and the call
                        // stops. The old child's EnumVal and EnumHdrId are then reset to 0 by its
                        // own setter.
                        this._wbEnumLang.Entity = null;
                        previous.wbEnum = null;
                    }
                    // Stored before the back-reference is set. When value.wbEnum = this calls back
                    // into this setter, the getter already returns value, the previous != value
                    // check fails, and the recursion ends.
                    this._wbEnumLang.Entity = value;
                    if ((value != null))
                    {
                        value.wbEnum = this;
                    }
                    this.RaisePropertyChanged("wbEnumLang");
                }
            }
        }

        /// <summary>
        /// Matches on both key parts. For example, a child with EnumVal 3 and EnumHdrId 7 matches
        /// only a wbEnum whose EnumVal is 3 and EnumHdrId is 7.
        /// </summary>
        private bool FilterwbEnumLang(wbEnumLang entity)
        {
            return ((entity.EnumVal == this.EnumVal)
                        && (entity.EnumHdrId == this.EnumHdrId));
        }

        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            // Reads the fields directly rather than the properties. The result is a composite key
            // with value equality, so two instances with the same header and value count as the
            // same entity.
            return EntityKey.Create(this._enumHdrId, this._enumVal);
        }
    }

    /// <summary>
    /// The 'wbEnumLang' domain class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.Subscription")]
    public sealed partial class wbEnumLang : Entity
    {
        /// <summary>
        /// Holds a copy of the parent's header key rather than a key of this entity; the wbEnum
        /// setter overwrites it.
        /// </summary>
        private int _enumHdrId;

        private int _enumVal;

        private string _langDesc;

        private Nullable<int> _langHelp;

        private Nullable<int> _langId;

        private EntityRef<wbEnum> _wbEnum;

        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="wbEnumLang"/> class.
        /// </summary>
        public wbEnumLang()
        {
            this.OnCreated();
        }

        /// <summary>
        /// Not a key on this entity, so it goes through full change tracking. Setting wbEnum
        /// rewrites it, and the change is tracked as a normal edit.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public int EnumHdrId
        {
            get
            {
                return this._enumHdrId;
            }
            set
            {
                if ((this._enumHdrId != value))
                {
                    this.RaiseDataMemberChanging("EnumHdrId");
                    this.ValidateProperty("EnumHdrId", value);
                    this._enumHdrId = value;
                    this.RaiseDataMemberChanged("EnumHdrId");
                }
            }
        }

        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public int EnumVal
        {
            get
            {
                return this._enumVal;
            }
            set
            {
                if ((this._enumVal != value))
                {
                    this.RaiseDataMemberChanging("EnumVal");
                    this.ValidateProperty("EnumVal", value);
                    this._enumVal = value;
                    this.RaiseDataMemberChanged("EnumVal");
                }
            }
        }

        [ConcurrencyCheck()]
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(500)]
        public string LangDesc
        {
            get
            {
                return this._langDesc;
            }
            set
            {
                if ((this._langDesc != value))
                {
                    this.RaiseDataMemberChanging("LangDesc");
                    this.ValidateProperty("LangDesc", value);
                    this._langDesc = value;
                    this.RaiseDataMemberChanged("LangDesc");
                }
            }
        }

        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> LangHelp
        {
            get
            {
                return this._langHelp;
            }
            set
            {
                if ((this._langHelp != value))
                {
                    this.RaiseDataMemberChanging("LangHelp");
                    this.ValidateProperty("LangHelp", value);
                    this._langHelp = value;
                    this.RaiseDataMemberChanged("LangHelp");
                }
            }
        }

        /// <summary>
        /// The only key of wbEnumLang and nullable. A new row without an assigned LangId therefore
        /// has a null identity.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public Nullable<int> LangId
        {
            get
            {
                return this._langId;
            }
            set
            {
                if ((this._langId != value))
                {
                    this.ValidateProperty("LangId", value);
                    this._langId = value;
                    this.RaisePropertyChanged("LangId");
                }
            }
        }

        /// <summary>
        /// IsForeignKey=true makes this side the owner of the key values: assigning wbEnum copies
        /// the parent's EnumVal and EnumHdrId into this entity.
        /// </summary>
        [Association("wbEnum_wbEnumLang", "EnumVal,EnumHdrId", "EnumVal,EnumHdrId", IsForeignKey=true)]
        public wbEnum wbEnum
        {
            get
            {
                if ((this._wbEnum == null))
                {
                    this._wbEnum = new EntityRef<wbEnum>(this, "wbEnum", this.FilterwbEnum);
                }
                return this._wbEnum.Entity;
            }
            set
            {
                // Going through the getter ensures _wbEnum has been created before it is written
                // below.
                wbEnum previous = this.wbEnum;
                if ((previous != value))
                {
                    this.ValidateProperty("wbEnum", value);
                    if ((previous != null))
                    {
                        // Unlinks our side before calling the old parent, so its callback back
                        // into this setter sees null and stops.
                        this._wbEnum.Entity = null;
                        previous.wbEnumLang = null;
                    }
                    if ((value != null))
                    {
                        // Copies the parent's keys before storing the reference, so the filter
                        // already matches the new parent when the reference is resolved. For
                        // example, a parent with EnumVal 3 and EnumHdrId 7 gives this row 3 and 7.
                        this.EnumVal = value.EnumVal;
                        this.EnumHdrId = value.EnumHdrId;
                    }
                    else
                    {
                        // Detaching resets both foreign-key copies to 0, so the filter then
                        // matches only a wbEnum whose EnumVal and EnumHdrId are both 0.
                        this.EnumVal = default(int);
                        this.EnumHdrId = default(int);
                    }
                    // Stored before value.wbEnumLang = this is called, so the parent setter's
                    // callback into this setter finds previous == value and returns.
                    this._wbEnum.Entity = value;
                    if ((value != null))
                    {
                        value.wbEnumLang = this;
                    }
                    this.RaisePropertyChanged("wbEnum");
                }
            }
        }

        /// <summary>
        /// The same two-part match as FilterwbEnumLang, seen from the child side.
        /// </summary>
        private bool FilterwbEnum(wbEnum entity)
        {
            return ((entity.EnumVal == this.EnumVal)
                        && (entity.EnumHdrId == this.EnumHdrId));
        }

        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            // Boxing a Nullable<int> gives null when it has no value and a boxed int otherwise, so
            // an unsaved row has a null identity.
            return this._langId;
        }
    }

    /// <summary>
    /// The 'wbEnumLang2' domain class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.Subscription")]
    public sealed partial class wbEnumLang2 : Entity
    {
        /// <summary>
        /// Has the same columns as wbEnumLang, but no navigation to wbEnum and a different key:
        /// EnumHdrId together with LangId.
        /// </summary>
        private int _enumHdrId;

        private int _enumVal;

        private string _langDesc;

        private Nullable<int> _langHelp;

        private Nullable<int> _langId;

        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="wbEnumLang2"/> class.
        /// </summary>
        public wbEnumLang2()
        {
            this.OnCreated();
        }

        /// <summary>
        /// A key part here, unlike on wbEnumLang, so it follows the key setter pattern with only a
        /// plain property notification.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int EnumHdrId
        {
            get
            {
                return this._enumHdrId;
            }
            set
            {
                if ((this._enumHdrId != value))
                {
                    this.ValidateProperty("EnumHdrId", value);
                    this._enumHdrId = value;
                    this.RaisePropertyChanged("EnumHdrId");
                }
            }
        }

        /// <summary>
        /// Not part of this entity's key. It is tracked and round-tripped as ordinary data, so two
        /// rows may differ only in EnumVal.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public int EnumVal
        {
            get
            {
                return this._enumVal;
            }
            set
            {
                if ((this._enumVal != value))
                {
                    this.RaiseDataMemberChanging("EnumVal");
                    this.ValidateProperty("EnumVal", value);
                    this._enumVal = value;
                    this.RaiseDataMemberChanged("EnumVal");
                }
            }
        }

        [ConcurrencyCheck()]
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(500)]
        public string LangDesc
        {
            get
            {
                return this._langDesc;
            }
            set
            {
                if ((this._langDesc != value))
                {
                    this.RaiseDataMemberChanging("LangDesc");
                    this.ValidateProperty("LangDesc", value);
                    this._langDesc = value;
                    this.RaiseDataMemberChanged("LangDesc");
                }
            }
        }

        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> LangHelp
        {
            get
            {
                return this._langHelp;
            }
            set
            {
                if ((this._langHelp != value))
                {
                    this.RaiseDataMemberChanging("LangHelp");
                    this.ValidateProperty("LangHelp", value);
                    this._langHelp = value;
                    this.RaiseDataMemberChanged("LangHelp");
                }
            }
        }

        [ConcurrencyCheck()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public Nullable<int> LangId
        {
            get
            {
                return this._langId;
            }
            set
            {
                if ((this._langId != value))
                {
                    this.ValidateProperty("LangId", value);
                    this._langId = value;
                    this.RaisePropertyChanged("LangId");
                }
            }
        }

        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            // Without a LangId there is no usable key, so null is returned even when EnumHdrId is
            // set.
            if ((this._langId == null))
            {
                return null;
            }
            // A composite of header and language. For example, EnumHdrId 5 with LangId 2 gives the
            // key (5, 2), which differs from (5, 3) and from (6, 2).
            return EntityKey.Create(this._enumHdrId, this._langId);
        }
    }
}

namespace WorkBook.Server.Services.FinanceAdministrator.Subscription.Setup
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;

    /// <summary>
    /// The 'Act' domain class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.Subscription.Setup")]
    public sealed partial class Act : Entity
    {
        /// <summary>
        /// Text returned by ToString. It has no validation attributes, so any string or null is
        /// accepted.
        /// </summary>
        private string _actTxt;

        private int _aid;

        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="Act"/> class.
        /// </summary>
        public Act()
        {
            this.OnCreated();
        }

        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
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
                    this.RaiseDataMemberChanging("ActTxt");
                    this.ValidateProperty("ActTxt", value);
                    this._actTxt = value;
                    this.RaiseDataMemberChanged("ActTxt");
                }
            }
        }

        /// <summary>
        /// The single key of Act. It may be set while the entity is new and is identified by
        /// GetIdentity alone.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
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
                    this.ValidateProperty("AID", value);
                    this._aid = value;
                    this.RaisePropertyChanged("AID");
                }
            }
        }

        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            // Returns the boxed int, so two Act instances with the same AID are treated as the
            // same entity.
            return this._aid;
        }

        public override string ToString()
        {
            // Anything that calls ToString on an Act, such as string formatting, gets ActTxt,
            // which is null when ActTxt has not been set.
            return this.ActTxt;
        }
    }
}
#pragma warning restore 1591
