/*
 * Client-side entity types for a RIA Services domain context: CompanyCreationEmployee,
 * CurrencyIsoCode, CurrencyTable, Debtor and GetCompanyTaxCodeListResult, each a DataContract
 * whose DataMember properties are serialized between client and service. The ordinary setters
 * share one pattern: return early when the value is unchanged, raise the data-member changing
 * notification, run ValidateProperty against the property's attributes, store the field, then
 * raise the changed notification. The key setters for Id, ID, CurrencyTableId and TaxCodeId skip
 * that pair and raise only a property-changed event. CurrencyIsoCode and CurrencyTable are joined
 * one-to-one through lazily created EntityRef fields, and each association setter updates the
 * opposite side so both ends agree. GetIdentity hands back each type's key, and ToString gives a
 * display text where one is defined.
 */
namespace WorkBook.Server.Services.Selvovo
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;

    /// <summary>
    /// A Entity Class matching {http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Selvovo}:CompanyCreationEmployee
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Selvovo")]
    public  sealed class CompanyCreationEmployee : Entity
    {
        /// <summary>
        /// Backing fields for the two data members; the setters write them only after validation
        /// passes, and GetIdentity reads _id directly rather than through the property.
        /// </summary>
        private int _id;
        private string _name;

        #region Properties
        /// <summary>
        /// Gets or sets the value for the identifier property {http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Selvovo}:Id
        /// </summary>
        [DataMember()]
        [Key()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [Editable(false, AllowInitialValue=true)]
        public int Id
        {
            get
            {
                return this._id;
            }
            set
            {
                // Equal values return early, so assigning the current Id runs no validation and
                // raises no notification.
                if ((this._id != value))
                {
                    // Validation comes before the store, so if ValidateProperty throws, the old Id
                    // stays in the field.
                    this.ValidateProperty("Id", value);
                    this._id = value;
                    // As a key setter it raises only PropertyChanged, without the
                    // RaiseDataMemberChanging/RaiseDataMemberChanged pair that the Name setter
                    // below uses.
                    this.RaisePropertyChanged("Id");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the value for the property with DataMemberAttribute type {http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Selvovo}:Name
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                // The != operator on strings compares contents, so assigning a different string
                // instance with the same text is a no-op.
                if ((this._name != value))
                {
                    // The changing notification is raised before validation and the store, and the
                    // changed notification after the store, so the pair brackets the actual write.
                    this.RaiseDataMemberChanging("Name");
                    this.ValidateProperty("Name", value);
                    this._name = value;
                    this.RaiseDataMemberChanged("Name");
                }
            }
        }
        #endregion

        /// <summary>
        /// Returns the Id associated with this instance
        /// </summary>
        public override object GetIdentity()
        {
            // Returns the int key boxed; a new instance reports 0 until Id is assigned.
            return this._id;
        }

        /// <summary>
        /// Returns the instance data identification as a string
        /// </summary>
        public override string ToString()
        {
            // Returns Name unchanged, so an employee with no name shows as null.
            return this.Name;
        }
    }

    /// <summary>
    /// A Entity Class matching {http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Selvovo}:CurrencyIsoCode
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Selvovo")]
    public  sealed class CurrencyIsoCode : Entity
    {
        /// <summary>
        /// CurrencyID is both this entity's key and the foreign-key end of the CurrencyTable
        /// association, so the association setter overwrites it whenever the linked table changes.
        /// </summary>
        private System.Nullable<int> _currencyID;
        private string _currencyName;
        /// <summary>
        /// Not created in a constructor but on the first read of CurrencyTable; the association
        /// setter reads the property first, so this field exists before it is written.
        /// </summary>
        private EntityRef<CurrencyTable> _currencyTable;
        private bool _isBlocked;
        private string _isoCode;

        #region Properties
        /// <summary>
        /// Gets or sets the value for the Key property with DataMemberAttribute type {http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Selvovo}:CurrencyID
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [DataMember()]
        [Key()]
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
                // Lifted comparison on int?: null against null counts as equal and returns early,
                // while null against 3 does not and proceeds to store.
                if ((this._currencyID != value))
                {
                    // Unlike the other key setters in this document, this one raises the
                    // data-member changing/changed pair, since the association setter also drives
                    // it.
                    this.RaiseDataMemberChanging("CurrencyID");
                    this.ValidateProperty("CurrencyID", value);
                    this._currencyID = value;
                    this.RaiseDataMemberChanged("CurrencyID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the value for the property with DataMemberAttribute type {http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Selvovo}:CurrencyName
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string CurrencyName
        {
            get
            {
                return this._currencyName;
            }
            set
            {
                if ((this._currencyName != value))
                {
                    this.RaiseDataMemberChanging("CurrencyName");
                    // CurrencyName carries [Required], so ValidateProperty rejects null or an
                    // empty string here before the field changes.
                    this.ValidateProperty("CurrencyName", value);
                    this._currencyName = value;
                    this.RaiseDataMemberChanged("CurrencyName");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the value for the association named CurrencyTable_CurrencyIsoCode
        /// </summary>
        [Association("CurrencyTable_CurrencyIsoCode", "CurrencyID", "BaseCurrencyId", IsForeignKey=true)]
        public CurrencyTable CurrencyTable
        {
            get
            {
                // Lazy creation: the EntityRef gets this owner, the property name and
                // FilterCurrencyTable, which decides which CurrencyTable counts as the match for
                // this code.
                if ((this._currencyTable == null))
                {
                    this._currencyTable = new EntityRef<CurrencyTable>(this, "CurrencyTable", this.FilterCurrencyTable);
                }
                return this._currencyTable.Entity;
            }
            set
            {
                // Read through the getter rather than the field, which guarantees _currencyTable
                // has been created before the assignments below touch its Entity.
                CurrencyTable previous = this.CurrencyTable;
                // Reference comparison: reassigning the table that is already linked does nothing.
                if ((previous != value))
                {
                    this.ValidateProperty("CurrencyTable", value);
                    // Clearing this side first means that when the old table's setter calls back
                    // into this property with null, the getter already returns null and the call
                    // back ends without looping.
                    if ((previous != null))
                    {
                        this._currencyTable.Entity = null;
                        previous.CurrencyIsoCode = null;
                    }
                    if ((value != null))
                    {
                        // The foreign key follows the new table: a table with BaseCurrencyId 7
                        // makes this CurrencyID 7, which FilterCurrencyTable then matches.
                        this.CurrencyID = value.BaseCurrencyId;
                    }
                    else
                    {
                        // With no table, the key is reset to null rather than left at the old
                        // table's id.
                        this.CurrencyID = default(int?);
                    }
                    // The key is updated before the reference is stored, so the stored table
                    // already satisfies FilterCurrencyTable when it lands.
                    this._currencyTable.Entity = value;
                    if ((value != null))
                    {
                        // Sets the reverse side; the table's setter calls back into this property,
                        // finds this same table already stored and stops.
                        value.CurrencyIsoCode = this;
                    }
                    // Only PropertyChanged is raised for the association itself; the CurrencyID
                    // change above has already raised its own data-member notifications.
                    this.RaisePropertyChanged("CurrencyTable");
                }
            }
        }
        
        /// <summary>
        /// A tracked flag; setting it to its current value raises nothing.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
        /// [StringLength(10)] is checked by ValidateProperty in the setter, so an 11-character code
        /// throws before _isoCode changes.
        /// </summary>
        [DataMember()]
        [StringLength(10)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string IsoCode
        {
            get
            {
                return this._isoCode;
            }
            set
            {
                if ((this._isoCode != value))
                {
                    this.RaiseDataMemberChanging("IsoCode");
                    this.ValidateProperty("IsoCode", value);
                    this._isoCode = value;
                    this.RaiseDataMemberChanged("IsoCode");
                }
            }
        }
        #endregion
        #region Extensibility Method Definitions
        /// <summary>
        /// This is the FilterCurrencyTable method.
        /// </summary>
        /// <param name="entity">Input object of type CurrencyTable.</param>
        /// <returns><c ref="true"/> to include entity in result; otherwise <c ref="false"/></returns>
        private bool FilterCurrencyTable(CurrencyTable entity)
        {
            // Matches when both ids hold the same number or both are null; for example,
            // BaseCurrencyId 4 with CurrencyID 4 is included, while 4 against null is not.
            return ((entity.BaseCurrencyId == this.CurrencyID) || ((entity.BaseCurrencyId == null) && (this.CurrencyID == null)));
        }
        #endregion

        /// <summary>
        /// Returns the Id associated with this instance
        /// </summary>
        public override object GetIdentity()
        {
            // Boxing an int? with no value yields a null reference, so a code whose CurrencyID was
            // never set reports null as its identity.
            return this._currencyID;
        }
    }

    /// <summary>
    /// A Entity Class matching {http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Selvovo}:CurrencyTable
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Selvovo")]
    public  sealed class CurrencyTable : Entity
    {
        /// <summary>
        /// BaseCurrencyId is the principal end of the association: a linked CurrencyIsoCode copies
        /// it into its own CurrencyID, and FilterCurrencyIsoCode compares against it.
        /// </summary>
        private System.Nullable<int> _baseCurrencyId;
        /// <summary>
        /// Created lazily by the CurrencyIsoCode getter, in the same way as the reference field on
        /// the other side of the association.
        /// </summary>
        private EntityRef<CurrencyIsoCode> _currencyIsoCode;
        private int _currencyTableId;
        private string _name;

        #region Properties
        /// <summary>
        /// Gets or sets the value for the property with DataMemberAttribute type {http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Selvovo}:BaseCurrencyId
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> BaseCurrencyId
        {
            get
            {
                return this._baseCurrencyId;
            }
            set
            {
                // Changing BaseCurrencyId does not touch an already linked code, whose CurrencyID
                // keeps the value copied when the link was made.
                if ((this._baseCurrencyId != value))
                {
                    this.RaiseDataMemberChanging("BaseCurrencyId");
                    this.ValidateProperty("BaseCurrencyId", value);
                    this._baseCurrencyId = value;
                    this.RaiseDataMemberChanged("BaseCurrencyId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the value for the association named CurrencyTable_CurrencyIsoCode
        /// </summary>
        [Association("CurrencyTable_CurrencyIsoCode", "BaseCurrencyId", "CurrencyID")]
        public CurrencyIsoCode CurrencyIsoCode
        {
            get
            {
                if ((this._currencyIsoCode == null))
                {
                    this._currencyIsoCode = new EntityRef<CurrencyIsoCode>(this, "CurrencyIsoCode", this.FilterCurrencyIsoCode);
                }
                return this._currencyIsoCode.Entity;
            }
            set
            {
                // Read through the getter so _currencyIsoCode is created before it is assigned
                // below.
                CurrencyIsoCode previous = this.CurrencyIsoCode;
                if ((previous != value))
                {
                    this.ValidateProperty("CurrencyIsoCode", value);
                    if ((previous != null))
                    {
                        // Clears this side before the old code's setter runs, so that setter's
                        // call back with null finds no change here and stops.
                        this._currencyIsoCode.Entity = null;
                        previous.CurrencyTable = null;
                    }
                    // This setter never writes BaseCurrencyId itself; the key link is made when
                    // value.CurrencyTable runs below and copies BaseCurrencyId into the code's
                    // CurrencyID.
                    this._currencyIsoCode.Entity = value;
                    if ((value != null))
                    {
                        // Example: linking a code to a table with BaseCurrencyId 5 sets the code's
                        // CurrencyID to 5; if the code was linked to another table, the same call
                        // also detaches it from that table.
                        value.CurrencyTable = this;
                    }
                    this.RaisePropertyChanged("CurrencyIsoCode");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the value for the Key property with DataMemberAttribute type {http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Selvovo}:CurrencyTableId
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [DataMember()]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [Editable(false, AllowInitialValue=true)]
        public int CurrencyTableId
        {
            get
            {
                return this._currencyTableId;
            }
            set
            {
                if ((this._currencyTableId != value))
                {
                    // As a key setter it validates and stores, then raises only PropertyChanged,
                    // without the data-member changing/changed pair.
                    this.ValidateProperty("CurrencyTableId", value);
                    this._currencyTableId = value;
                    this.RaisePropertyChanged("CurrencyTableId");
                }
            }
        }
        
        /// <summary>
        /// [StringLength(50)] caps Name; ToString appends the linked ISO code to it.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                if ((this._name != value))
                {
                    this.RaiseDataMemberChanging("Name");
                    this.ValidateProperty("Name", value);
                    this._name = value;
                    this.RaiseDataMemberChanged("Name");
                }
            }
        }
        #endregion
        #region Extensibility Method Definitions
        /// <summary>
        /// This is the FilterCurrencyIsoCode method.
        /// </summary>
        /// <param name="entity">Input object of type CurrencyIsoCode.</param>
        /// <returns><c ref="true"/> to include entity in result; otherwise <c ref="false"/></returns>
        private bool FilterCurrencyIsoCode(CurrencyIsoCode entity)
        {
            // Mirror of FilterCurrencyTable: a code with CurrencyID 5 matches a table with
            // BaseCurrencyId 5, and a null id matches only a null id.
            return ((entity.CurrencyID == this.BaseCurrencyId) || ((entity.CurrencyID == null) && (this.BaseCurrencyId == null)));
        }
        #endregion

        /// <summary>
        /// Returns the Id associated with this instance
        /// </summary>
        public override object GetIdentity()
        {
            // Returns the int key boxed; the key is database generated, so an instance reports 0
            // until a value is assigned.
            return this._currencyTableId;
        }

        /// <summary>
        /// Returns the instance data identification as a string
        /// </summary>
        public override string ToString()
        {
            // Reading CurrencyIsoCode may create the EntityRef; a table named Dollar linked to
            // IsoCode USD shows as Dollar(USD) with no space, and a linked code with a null
            // IsoCode gives Dollar().
            if ((this.CurrencyIsoCode != null))
            {
                return (this.Name + ("(" + (this.CurrencyIsoCode.IsoCode + ")")));
            }
            // With no linked code, only the name is shown, which may be null.
            return this.Name;
        }
    }

    /// <summary>
    /// A Entity Class matching {http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Selvovo}:Debtor
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Selvovo")]
    public  sealed class Debtor : Entity
    {
        /// <summary>
        /// The fields mirror the data members one to one; only _id backs the key, while _debtorID,
        /// _custId and _compId are ordinary tracked members.
        /// </summary>
        private string _adrL1;
        private string _adrL2;
        private string _adrL3;
        private string _arpAccName;
        private string _arpAccNo;
        private int _compId;
        private string _compName;
        private string _country;
        private string _countryCounty;
        private string _countryState;
        private string _currencyCode;
        private System.Nullable<int> _currencyID;
        private int _custId;
        private System.Nullable<int> _dbVatId;
        private string _debAtt;
        private string _debCountry;
        private int _debtorID;
        private bool _deliveryDebtorOnly;
        private int _id;
        private bool _isBlocked;
        private bool _isPrimary;
        private string _label;
        private string _postCity;
        private System.Nullable<decimal> _remAmtDue;
        private System.Nullable<decimal> _remAmtTotal;
        private System.Nullable<int> _salesTaxCodeId;

        #region Properties
        /// <summary>
        /// Every Debtor member is marked RoundtripOriginal and ConcurrencyCheck, so its original
        /// value travels with updates for optimistic concurrency checking.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        public string AdrL1
        {
            get
            {
                return this._adrL1;
            }
            set
            {
                // The 255-character limit is checked by ValidateProperty after the changing
                // notification, so a 256-character line throws and leaves _adrL1 as it was.
                if ((this._adrL1 != value))
                {
                    this.RaiseDataMemberChanging("AdrL1");
                    this.ValidateProperty("AdrL1", value);
                    this._adrL1 = value;
                    this.RaiseDataMemberChanged("AdrL1");
                }
            }
        }
        
        [DataMember()]
        [StringLength(255)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string AdrL2
        {
            get
            {
                return this._adrL2;
            }
            set
            {
                if ((this._adrL2 != value))
                {
                    this.RaiseDataMemberChanging("AdrL2");
                    this.ValidateProperty("AdrL2", value);
                    this._adrL2 = value;
                    this.RaiseDataMemberChanged("AdrL2");
                }
            }
        }
        
        [DataMember()]
        [StringLength(255)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string AdrL3
        {
            get
            {
                return this._adrL3;
            }
            set
            {
                if ((this._adrL3 != value))
                {
                    this.RaiseDataMemberChanging("AdrL3");
                    this.ValidateProperty("AdrL3", value);
                    this._adrL3 = value;
                    this.RaiseDataMemberChanged("AdrL3");
                }
            }
        }
        
        /// <summary>
        /// ArpAccName is [Required] and capped at 255 characters, so null, empty or over-long names
        /// are rejected in the setter.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(255)]
        [RoundtripOriginal()]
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
                    this.ValidateProperty("ArpAccName", value);
                    this._arpAccName = value;
                    this.RaiseDataMemberChanged("ArpAccName");
                }
            }
        }
        
        /// <summary>
        /// ArpAccNo is [Required] with a 50-character cap, tighter than the 255 allowed for
        /// ArpAccName.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(50)]
        [RoundtripOriginal()]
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
                    this.ValidateProperty("ArpAccNo", value);
                    this._arpAccNo = value;
                    this.RaiseDataMemberChanged("ArpAccNo");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
        /// CompName is [Required] and capped at 250 characters.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(250)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
        
        [DataMember()]
        [StringLength(255)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string Country
        {
            get
            {
                return this._country;
            }
            set
            {
                if ((this._country != value))
                {
                    this.RaiseDataMemberChanging("Country");
                    this.ValidateProperty("Country", value);
                    this._country = value;
                    this.RaiseDataMemberChanged("Country");
                }
            }
        }
        
        /// <summary>
        /// No length limit is declared for CountryCounty or CountryState, unlike Country and
        /// DebCountry, so any string length passes validation.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string CountryCounty
        {
            get
            {
                return this._countryCounty;
            }
            set
            {
                if ((this._countryCounty != value))
                {
                    this.RaiseDataMemberChanging("CountryCounty");
                    this.ValidateProperty("CountryCounty", value);
                    this._countryCounty = value;
                    this.RaiseDataMemberChanged("CountryCounty");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string CountryState
        {
            get
            {
                return this._countryState;
            }
            set
            {
                if ((this._countryState != value))
                {
                    this.RaiseDataMemberChanging("CountryState");
                    this.ValidateProperty("CountryState", value);
                    this._countryState = value;
                    this.RaiseDataMemberChanged("CountryState");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the value for the property with DataMemberAttribute type {http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Selvovo}:CurrencyCode
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string CurrencyCode
        {
            // CurrencyCode is [Required] but has no length limit, so validation rejects only null
            // or empty values.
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
        /// Gets or sets the value for the property with DataMemberAttribute type {http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Selvovo}:CurrencyID
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> CurrencyID
        {
            // Debtor's CurrencyID is a plain nullable member with no association, so setting it
            // does not link any CurrencyTable or CurrencyIsoCode.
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
        
        [DataMember()]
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
                    this.RaiseDataMemberChanging("CustId");
                    this.ValidateProperty("CustId", value);
                    this._custId = value;
                    this.RaiseDataMemberChanged("CustId");
                }
            }
        }
        
        /// <summary>
        /// Nullable id; assigning null when it is already null is a no-op.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
        
        [DataMember()]
        [StringLength(255)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string DebAtt
        {
            get
            {
                return this._debAtt;
            }
            set
            {
                if ((this._debAtt != value))
                {
                    this.RaiseDataMemberChanging("DebAtt");
                    this.ValidateProperty("DebAtt", value);
                    this._debAtt = value;
                    this.RaiseDataMemberChanged("DebAtt");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(255)]
        [ConcurrencyCheck()]
        public string DebCountry
        {
            get
            {
                return this._debCountry;
            }
            set
            {
                if ((this._debCountry != value))
                {
                    this.RaiseDataMemberChanging("DebCountry");
                    this.ValidateProperty("DebCountry", value);
                    this._debCountry = value;
                    this.RaiseDataMemberChanged("DebCountry");
                }
            }
        }
        
        /// <summary>
        /// DebtorID is not the key; GetIdentity uses ID, so two debtors sharing a DebtorID but with
        /// different ID values are distinct entities.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int DebtorID
        {
            get
            {
                return this._debtorID;
            }
            set
            {
                if ((this._debtorID != value))
                {
                    this.RaiseDataMemberChanging("DebtorID");
                    this.ValidateProperty("DebtorID", value);
                    this._debtorID = value;
                    this.RaiseDataMemberChanged("DebtorID");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool DeliveryDebtorOnly
        {
            get
            {
                return this._deliveryDebtorOnly;
            }
            set
            {
                if ((this._deliveryDebtorOnly != value))
                {
                    this.RaiseDataMemberChanging("DeliveryDebtorOnly");
                    this.ValidateProperty("DeliveryDebtorOnly", value);
                    this._deliveryDebtorOnly = value;
                    this.RaiseDataMemberChanged("DeliveryDebtorOnly");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the value for the Key property with DataMemberAttribute type {http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Selvovo}:ID
        /// </summary>
        [DataMember()]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [Editable(false, AllowInitialValue=true)]
        public int ID
        {
            get
            {
                return this._id;
            }
            set
            {
                // Key setter: equal values return early, and a change raises only PropertyChanged,
                // not the data-member pair the other Debtor setters use.
                if ((this._id != value))
                {
                    this.ValidateProperty("ID", value);
                    this._id = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool IsPrimary
        {
            get
            {
                return this._isPrimary;
            }
            set
            {
                if ((this._isPrimary != value))
                {
                    this.RaiseDataMemberChanging("IsPrimary");
                    this.ValidateProperty("IsPrimary", value);
                    this._isPrimary = value;
                    this.RaiseDataMemberChanged("IsPrimary");
                }
            }
        }
        
        /// <summary>
        /// Label allows up to 1538 characters, far more than the 255 allowed for the address lines.
        /// </summary>
        [DataMember()]
        [StringLength(1538)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string Label
        {
            get
            {
                return this._label;
            }
            set
            {
                if ((this._label != value))
                {
                    this.RaiseDataMemberChanging("Label");
                    this.ValidateProperty("Label", value);
                    this._label = value;
                    this.RaiseDataMemberChanged("Label");
                }
            }
        }
        
        /// <summary>
        /// PostCity is capped at 251 characters.
        /// </summary>
        [DataMember()]
        [StringLength(251)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string PostCity
        {
            get
            {
                return this._postCity;
            }
            set
            {
                if ((this._postCity != value))
                {
                    this.RaiseDataMemberChanging("PostCity");
                    this.ValidateProperty("PostCity", value);
                    this._postCity = value;
                    this.RaiseDataMemberChanged("PostCity");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the value for the property with DataMemberAttribute type {http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Selvovo}:RemAmtDue
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> RemAmtDue
        {
            get
            {
                return this._remAmtDue;
            }
            set
            {
                // Decimal equality ignores scale: 10.0m and 10.00m compare equal, so switching
                // between them is a no-op and the stored value keeps its previous scale.
                if ((this._remAmtDue != value))
                {
                    this.RaiseDataMemberChanging("RemAmtDue");
                    this.ValidateProperty("RemAmtDue", value);
                    this._remAmtDue = value;
                    this.RaiseDataMemberChanged("RemAmtDue");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the value for the property with DataMemberAttribute type {http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Selvovo}:RemAmtTotal
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> RemAmtTotal
        {
            get
            {
                return this._remAmtTotal;
            }
            set
            {
                // Same nullable decimal comparison as RemAmtDue; null and 0m are different values,
                // so a change between them is stored and notified.
                if ((this._remAmtTotal != value))
                {
                    this.RaiseDataMemberChanging("RemAmtTotal");
                    this.ValidateProperty("RemAmtTotal", value);
                    this._remAmtTotal = value;
                    this.RaiseDataMemberChanged("RemAmtTotal");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> SalesTaxCodeId
        {
            get
            {
                return this._salesTaxCodeId;
            }
            set
            {
                if ((this._salesTaxCodeId != value))
                {
                    // Nullable id with no association; only equality, validation and notification
                    // run here.
                    this.RaiseDataMemberChanging("SalesTaxCodeId");
                    this.ValidateProperty("SalesTaxCodeId", value);
                    this._salesTaxCodeId = value;
                    this.RaiseDataMemberChanged("SalesTaxCodeId");
                }
            }
        }
        #endregion

        /// <summary>
        /// Returns the Id associated with this instance
        /// </summary>
        public override object GetIdentity()
        {
            // Identity comes from ID, not DebtorID or CustId.
            return this._id;
        }
    }

    /// <summary>
    /// A Entity Class matching {http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Selvovo}:GetCompanyTaxCodeListResult
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Selvovo")]
    public  sealed class GetCompanyTaxCodeListResult : Entity
    {
        /// <summary>
        /// RowId is an ordinary member, while the nullable TaxCodeId backs the key that GetIdentity
        /// returns.
        /// </summary>
        private int _rowId;
        private System.Nullable<int> _taxCodeId;
        private string _taxCodeText;

        #region Properties
        /// <summary>
        /// RowId and TaxCodeText are not marked RoundtripOriginal or ConcurrencyCheck, unlike the
        /// members of the other types here.
        /// </summary>
        [DataMember()]
        public int RowId
        {
            get
            {
                return this._rowId;
            }
            set
            {
                if ((this._rowId != value))
                {
                    this.RaiseDataMemberChanging("RowId");
                    this.ValidateProperty("RowId", value);
                    this._rowId = value;
                    this.RaiseDataMemberChanged("RowId");
                }
            }
        }
        
        /// <summary>
        /// The key is nullable and marked RoundtripOriginal but not ConcurrencyCheck.
        /// </summary>
        [DataMember()]
        [Key()]
        [RoundtripOriginal()]
        [Editable(false, AllowInitialValue=true)]
        public System.Nullable<int> TaxCodeId
        {
            get
            {
                return this._taxCodeId;
            }
            set
            {
                // null against null counts as equal and returns early; a change raises only
                // PropertyChanged, as key setters do.
                if ((this._taxCodeId != value))
                {
                    this.ValidateProperty("TaxCodeId", value);
                    this._taxCodeId = value;
                    this.RaisePropertyChanged("TaxCodeId");
                }
            }
        }
        
        [DataMember()]
        public string TaxCodeText
        {
            get
            {
                return this._taxCodeText;
            }
            set
            {
                if ((this._taxCodeText != value))
                {
                    this.RaiseDataMemberChanging("TaxCodeText");
                    this.ValidateProperty("TaxCodeText", value);
                    this._taxCodeText = value;
                    this.RaiseDataMemberChanged("TaxCodeText");
                }
            }
        }
        #endregion

        /// <summary>
        /// Returns the Id associated with this instance
        /// </summary>
        public override object GetIdentity()
        {
            // A row whose TaxCodeId is null returns a null reference as its identity.
            return this._taxCodeId;
        }

        /// <summary>
        /// Returns the instance data identification as a string
        /// </summary>
        public override string ToString()
        {
            // Display text is TaxCodeText alone; RowId and TaxCodeId do not appear, and a null
            // text shows as null.
            return this.TaxCodeText;
        }
    }
}
