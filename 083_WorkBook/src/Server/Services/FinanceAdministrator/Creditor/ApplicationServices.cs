/*
 * Defines the client-side entities for companies, company sales-tax setup, countries, counties,
 * states and creditors, each deriving from the RIA Services Entity base class. Most data
 * properties share one setter pattern: nothing happens when the value is unchanged; otherwise the
 * setter raises the data-member changing notification, validates the value against its
 * annotations, stores it and raises the changed notification. Country, CountryCounty and
 * CountryState each keep a lazily created EntityRef to an ArpAccount, chosen by a filter on a
 * shared id, and their setters keep both ends of that link in step. GetIdentity returns each
 * entity's key field.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.Creditor {
	using System;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;
	using System.Runtime.Serialization;
	using System.ServiceModel.DomainServices.Client;
	
	
	/// <summary>
	/// The 'Company' entity.
	/// </summary>
	[global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.C" +
	    "reditor")]
	public sealed class Company : Entity {


        /// <summary>
        /// Backing field for the key, which GetIdentity also returns; it stays zero until a value
        /// is assigned.
        /// </summary>
        private int _compID;

        private string _compName;

        private int? _currencyID;

        private int? _debtorStandardArpVatId;

        private int? _debtorStandardPaymodeId;

        private bool _isActive;

        private int? _payTermId;

        /// <summary>
        /// Leaves every field at its default: zero ids, null strings and nullable ids, and IsActive
        /// false.
        /// </summary>
        public Company() {
        }
        
        /// <summary>
        /// Key marks CompID as the identity. RoundtripOriginal and ConcurrencyCheck, as on the
        /// other data members, keep the original value with the entity so the server can compare it
        /// when changes are submitted.
        /// </summary>
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public int CompID {
            get {
                return this._compID;
            }
            // The inequality guard means assigning the current value raises no notifications and
            // skips validation. Otherwise the changing notification is raised while the old value
            // is still in the field.
            set {
                if ((this._compID != value)) {
                    this.RaiseDataMemberChanging("CompID");
                    this.ValidateProperty("CompID", value);
                    this._compID = value;
                    this.RaiseDataMemberChanged("CompID");
                }
            }
        }

        /// <summary>
        /// ValidateProperty in the setter checks these annotations, so a null, empty or
        /// 251-character name fails validation, while a 250-character name passes.
        /// </summary>
        [Required()]
        [StringLength(250)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public string CompName {
            get {
                return this._compName;
            }
            set {
                if ((this._compName != value)) {
                    this.RaiseDataMemberChanging("CompName");
                    this.ValidateProperty("CompName", value);
                    this._compName = value;
                    this.RaiseDataMemberChanged("CompName");
                }
            }
        }

        /// <summary>
        /// Null means no currency id is set. Comparing null to null with the lifted != gives false,
        /// so clearing an already empty id raises nothing.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public int? CurrencyID {
            get {
                return this._currencyID;
            }
            set {
                if ((this._currencyID != value)) {
                    this.RaiseDataMemberChanging("CurrencyID");
                    this.ValidateProperty("CurrencyID", value);
                    this._currencyID = value;
                    this.RaiseDataMemberChanged("CurrencyID");
                }
            }
        }

        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public int? DebtorStandardArpVatId {
            get {
                return this._debtorStandardArpVatId;
            }
            set {
                if ((this._debtorStandardArpVatId != value)) {
                    this.RaiseDataMemberChanging("DebtorStandardArpVatId");
                    this.ValidateProperty("DebtorStandardArpVatId", value);
                    this._debtorStandardArpVatId = value;
                    this.RaiseDataMemberChanged("DebtorStandardArpVatId");
                }
            }
        }

        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public int? DebtorStandardPaymodeId {
            get {
                return this._debtorStandardPaymodeId;
            }
            set {
                if ((this._debtorStandardPaymodeId != value)) {
                    this.RaiseDataMemberChanging("DebtorStandardPaymodeId");
                    this.ValidateProperty("DebtorStandardPaymodeId", value);
                    this._debtorStandardPaymodeId = value;
                    this.RaiseDataMemberChanged("DebtorStandardPaymodeId");
                }
            }
        }

        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public bool IsActive {
            get {
                return this._isActive;
            }
            set {
                if ((this._isActive != value)) {
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                }
            }
        }

        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public int? PayTermId {
            get {
                return this._payTermId;
            }
            set {
                if ((this._payTermId != value)) {
                    this.RaiseDataMemberChanging("PayTermId");
                    this.ValidateProperty("PayTermId", value);
                    this._payTermId = value;
                    this.RaiseDataMemberChanged("PayTermId");
                }
            }
        }
        
        /// <summary>
        /// Boxes the key, so two Company instances with the same CompID report equal identities.
        /// </summary>
        public override object GetIdentity() {
            return _compID;
        }
    }
	
	/// <summary>
	/// The 'CompanySalesTaxSetup' entity.
	/// </summary>
	[global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.C" +
	    "reditor")]
	public sealed class CompanySalesTaxSetup : Entity {

        /// <summary>
        /// Key of the setup row and the value GetIdentity returns; a setup is found by the same
        /// company id that Company uses.
        /// </summary>
        private int _compID;

        private int _salesTaxMethodID;

        public CompanySalesTaxSetup() {
        }
        
        /// <summary>
        /// Editable(false, AllowInitialValue=true) lets the key be given once, when the entity is
        /// new, but not edited afterwards. Its setter raises only RaisePropertyChanged, without the
        /// changing and changed pair used by SalesTaxMethodID.
        /// </summary>
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public int CompID {
            get {
                return this._compID;
            }
            set {
                if ((this._compID != value)) {
                    this.ValidateProperty("CompID", value);
                    this._compID = value;
                    this.RaisePropertyChanged("CompID");
                }
            }
        }

        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public int SalesTaxMethodID {
            get {
                return this._salesTaxMethodID;
            }
            // Same guarded pattern as the Company setters: no events when the method id is
            // unchanged.
            set {
                if ((this._salesTaxMethodID != value)) {
                    this.RaiseDataMemberChanging("SalesTaxMethodID");
                    this.ValidateProperty("SalesTaxMethodID", value);
                    this._salesTaxMethodID = value;
                    this.RaiseDataMemberChanged("SalesTaxMethodID");
                }
            }
        }
        
        public override object GetIdentity() {
            return _compID;
        }
    }
	
	/// <summary>
	/// The 'Country' entity.
	/// </summary>
	[global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.C" +
	    "reditor")]
	public sealed class Country : Entity {
        /// <summary>
        /// Stays null until the ArpAccounts getter first runs. The setter relies on that getter
        /// call to create the EntityRef before it writes its Entity.
        /// </summary>
        private EntityRef<ArpAccount> _arpAccounts;

        private string _countryCd;

        private int _countryId;

        private string _countryName;

        private bool _euCountry;

        private string _flagImage16px;

        private string _iso2Cd;

        public Country() {
        }
        
        /// <summary>
        /// Links Country.CountryId to ArpAccount.CountryId. Because IsForeignKey is not set, the
        /// setter copies no id into this entity, unlike the county and state links.
        /// </summary>
        [Association("Country_ArpAccount", "CountryId", "CountryId")]
        public ArpAccount ArpAccounts {
            get {
                    if ((this._arpAccounts == null)) {
                        // Created on first read with FilterArpAccounts, which decides which loaded
                        // account this reference resolves to.
                        this._arpAccounts = new EntityRef<ArpAccount>(this, "ArpAccounts", this.FilterArpAccounts);
                    }
                    return this._arpAccounts.Entity;
            }
            set {
                // Reading through the getter rather than the field creates the EntityRef if
                // needed, so the later writes to _arpAccounts.Entity never meet a null reference.
                ArpAccount previous = this.ArpAccounts;
                if ((previous != value)) {
                    this.ValidateProperty("ArpAccounts", value);
                    // The previous account is detached on both sides. The local reference is
                    // cleared first, so this end already reads null when previous.Country is
                    // reset.
                    if ((previous != null)) {
                        this._arpAccounts.Entity = null;
                        previous.Country = null;
                    }
                    this._arpAccounts.Entity = value;
                    // The reverse link is set only after the local reference holds the new
                    // account, so the account sees this country already pointing at it.
                    if ((value != null)) {
                            value.Country = this;
                    }
                    this.RaisePropertyChanged("ArpAccounts");
                }
            }
        }

        /// <summary>
        /// Required with a 10-character limit, so null, an empty string or an 11-character code
        /// fails validation.
        /// </summary>
        [Required()]
        [StringLength(10)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public string CountryCd {
            get {
                return this._countryCd;
            }
            set {
                if ((this._countryCd != value)) {
                    this.RaiseDataMemberChanging("CountryCd");
                    this.ValidateProperty("CountryCd", value);
                    this._countryCd = value;
                    this.RaiseDataMemberChanged("CountryCd");
                }
            }
        }

        /// <summary>
        /// Key assigned once; the same id is used by FilterArpAccounts to match accounts.
        /// </summary>
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public int CountryId {
            get {
                return this._countryId;
            }
            // Raises only a property-changed notification. A new CountryId changes both which
            // accounts FilterArpAccounts accepts and what GetIdentity returns.
            set {
                if ((this._countryId != value)) {
                    this.ValidateProperty("CountryId", value);
                    this._countryId = value;
                    this.RaisePropertyChanged("CountryId");
                }
            }
        }

        [Required()]
        [StringLength(255)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public string CountryName {
            get {
                return this._countryName;
            }
            set {
                if ((this._countryName != value)) {
                    this.RaiseDataMemberChanging("CountryName");
                    this.ValidateProperty("CountryName", value);
                    this._countryName = value;
                    this.RaiseDataMemberChanged("CountryName");
                }
            }
        }

        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public bool EuCountry {
            get {
                return this._euCountry;
            }
            set {
                if ((this._euCountry != value)) {
                    this.RaiseDataMemberChanging("EuCountry");
                    this.ValidateProperty("EuCountry", value);
                    this._euCountry = value;
                    this.RaiseDataMemberChanged("EuCountry");
                }
            }
        }

        /// <summary>
        /// Optional, since there is no Required: null passes, and any value longer than 100
        /// characters fails validation.
        /// </summary>
        [StringLength(100)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public string FlagImage16px {
            get {
                return this._flagImage16px;
            }
            set {
                if ((this._flagImage16px != value)) {
                    this.RaiseDataMemberChanging("FlagImage16px");
                    this.ValidateProperty("FlagImage16px", value);
                    this._flagImage16px = value;
                    this.RaiseDataMemberChanged("FlagImage16px");
                }
            }
        }

        /// <summary>
        /// Optional code of up to 5 characters. ToString tolerates it being null.
        /// </summary>
        [StringLength(5)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public string Iso2Cd {
            get {
                return this._iso2Cd;
            }
            set {
                if ((this._iso2Cd != value)) {
                    this.RaiseDataMemberChanging("Iso2Cd");
                    this.ValidateProperty("Iso2Cd", value);
                    this._iso2Cd = value;
                    this.RaiseDataMemberChanged("Iso2Cd");
                }
            }
        }

        /// <summary>
        /// An account matches only when its CountryId equals this country's. For example, a country
        /// with id 46 accepts accounts with 46 and rejects one with 47.
        /// </summary>
        private bool FilterArpAccounts(ArpAccount entity) {
            if ((entity.CountryId != this.CountryId)) {
                return false;
            }
            return true;
        }
        
        public override object GetIdentity() {
            return _countryId;
        }
        
        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        /// <returns>
        /// A string that represents the current object.
        /// </returns>
        public override string ToString() {
            // Joins code and name with " - ". For example, Iso2Cd "SE" and CountryName "Sweden"
            // give "SE - Sweden". A null Iso2Cd concatenates as empty, giving " - Sweden".
            // CountryName is dereferenced, so it has to be set before this is called.
            return (this.Iso2Cd
                        + (" - " 
                        + this.CountryName.ToString()));
        }
    }
	
	/// <summary>
	/// The 'CountryCounty' entity.
	/// </summary>
	[global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.C" +
	    "reditor")]
	public sealed class CountryCounty : Entity {
        /// <summary>
        /// Lazily created reference to the account whose CountryCountyId matches this county's;
        /// null until the ArpAccount getter first runs.
        /// </summary>
        private EntityRef<ArpAccount> _arpAccount;

        private int? _countryCountyId;

        private int _countryId;

        private int? _countryStateId;

        private string _countyName;

        private string _stateName;

        public CountryCounty() {
        }
        
        /// <summary>
        /// IsForeignKey=true means this entity holds the linking id, so the setter copies the
        /// account's CountryCountyId into this entity before linking.
        /// </summary>
        [Association("ArpAccount_CountryCounty", "CountryCountyId", "CountryCountyId", IsForeignKey=true)]
        public ArpAccount ArpAccount {
            get {
                    if ((this._arpAccount == null)) {
                        this._arpAccount = new EntityRef<ArpAccount>(this, "ArpAccount", this.FilterArpAccount);
                    }
                    return this._arpAccount.Entity;
            }
            set {
                // Going through the getter guarantees _arpAccount exists before its Entity is
                // cleared or assigned below.
                ArpAccount previous = this.ArpAccount;
                if ((previous != value)) {
                    this.ValidateProperty("ArpAccount", value);
                    if ((previous != null)) {
                        this._arpAccount.Entity = null;
                        previous.CountryCounty = null;
                    }
                    // The id is copied before the EntityRef is assigned, so FilterArpAccount sees
                    // matching ids. For example, an account with CountryCountyId 12 sets this
                    // CountryCountyId to 12, and assigning null resets it to null. Because
                    // CountryCountyId is also this entity's key, the value GetIdentity returns
                    // changes with it.
                    if ((value != null)) {
                        this.CountryCountyId = value.CountryCountyId;
                    } else {
                        this.CountryCountyId = default(Nullable<int>);
                    }
                    this._arpAccount.Entity = value;
                    if ((value != null)) {
                            // Sets the reverse side last, after the id and the local reference are
                            // already in place.
                            value.CountryCounty = this;
                    }
                    this.RaisePropertyChanged("ArpAccount");
                }
            }
        }

        /// <summary>
        /// Identity key with a nullable type. It is null until the store supplies a value, and the
        /// setter raises the full data-member pair even when ArpAccount writes it.
        /// </summary>
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [DataMember()]
        public int? CountryCountyId {
            get {
                return this._countryCountyId;
            }
            set {
                if ((this._countryCountyId != value)) {
                    this.RaiseDataMemberChanging("CountryCountyId");
                    this.ValidateProperty("CountryCountyId", value);
                    this._countryCountyId = value;
                    this.RaiseDataMemberChanged("CountryCountyId");
                }
            }
        }

        /// <summary>
        /// Plain int, so a county with no country assigned carries zero rather than null.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public int CountryId {
            get {
                return this._countryId;
            }
            set {
                if ((this._countryId != value)) {
                    this.RaiseDataMemberChanging("CountryId");
                    this.ValidateProperty("CountryId", value);
                    this._countryId = value;
                    this.RaiseDataMemberChanged("CountryId");
                }
            }
        }

        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public int? CountryStateId {
            get {
                return this._countryStateId;
            }
            set {
                if ((this._countryStateId != value)) {
                    this.RaiseDataMemberChanging("CountryStateId");
                    this.ValidateProperty("CountryStateId", value);
                    this._countryStateId = value;
                    this.RaiseDataMemberChanged("CountryStateId");
                }
            }
        }

        /// <summary>
        /// Required with a 250-character limit, so a county always needs a name to validate.
        /// </summary>
        [Required()]
        [StringLength(250)]
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public string CountyName {
            get {
                return this._countyName;
            }
            set {
                if ((this._countyName != value)) {
                    this.RaiseDataMemberChanging("CountyName");
                    this.ValidateProperty("CountyName", value);
                    this._countyName = value;
                    this.RaiseDataMemberChanged("CountyName");
                }
            }
        }

        /// <summary>
        /// StateName is optional here and shares the 250-character limit.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        [StringLength(250)]
        public string StateName {
            get {
                return this._stateName;
            }
            set {
                if ((this._stateName != value)) {
                    this.RaiseDataMemberChanging("StateName");
                    this.ValidateProperty("StateName", value);
                    this._stateName = value;
                    this.RaiseDataMemberChanged("StateName");
                }
            }
        }
        
        /// <summary>
        /// The comparison is lifted over nullable ints, so two nulls count as equal. While this
        /// county's id is null, an account with a null CountryCountyId passes, and an account with
        /// id 5 is rejected.
        /// </summary>
        private bool FilterArpAccount(ArpAccount entity) {
            if ((entity.CountryCountyId != this.CountryCountyId)) {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Boxing a null int? yields a null reference, so a county whose key is still unset has no
        /// identity value.
        /// </summary>
        public override object GetIdentity() {
            return _countryCountyId;
        }
        
        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        /// <returns>
        /// A string that represents the current object.
        /// </returns>
        public override string ToString() {
            // Falls back to an empty string, so a county without a name displays as blank rather
            // than failing.
            return this.CountyName ?? string.Empty;
        }
    }
	
	/// <summary>
	/// The 'CountryState' entity.
	/// </summary>
	[global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.C" +
	    "reditor")]
	public sealed class CountryState : Entity {
        /// <summary>
        /// Reference to the account whose CountryStateId matches this state's. It is created by the
        /// getter on first use, as in CountryCounty.
        /// </summary>
        private EntityRef<ArpAccount> _arpAccount;

        private int _countryId;

        private int? _countryStateId;

        private string _stateAbbreviation;

        private string _stateName;

        public CountryState() {
        }
        
        /// <summary>
        /// The state holds the linking id, so assigning an account writes that account's
        /// CountryStateId into this entity.
        /// </summary>
        [Association("ArpAccount_CountryState", "CountryStateId", "CountryStateId", IsForeignKey=true)]
        public ArpAccount ArpAccount {
            get {
                    if ((this._arpAccount == null)) {
                        this._arpAccount = new EntityRef<ArpAccount>(this, "ArpAccount", this.FilterArpAccount);
                    }
                    return this._arpAccount.Entity;
            }
            set {
                // The getter call ensures the EntityRef exists before the branches below write to
                // it.
                ArpAccount previous = this.ArpAccount;
                if ((previous != value)) {
                    this.ValidateProperty("ArpAccount", value);
                    if ((previous != null)) {
                        this._arpAccount.Entity = null;
                        previous.CountryState = null;
                    }
                    // Copies the id before the reference is set, so the filter agrees with the
                    // link. For example, an account with CountryStateId 3 makes this key 3, and
                    // clearing the account makes it null, which also changes GetIdentity.
                    if ((value != null)) {
                        this.CountryStateId = value.CountryStateId;
                    } else {
                        this.CountryStateId = default(Nullable<int>);
                    }
                    this._arpAccount.Entity = value;
                    if ((value != null)) {
                            value.CountryState = this;
                    }
                    this.RaisePropertyChanged("ArpAccount");
                }
            }
        }

        /// <summary>
        /// Non-nullable, so a state not tied to a country holds zero.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public int CountryId {
            get {
                return this._countryId;
            }
            set {
                if ((this._countryId != value)) {
                    this.RaiseDataMemberChanging("CountryId");
                    this.ValidateProperty("CountryId", value);
                    this._countryId = value;
                    this.RaiseDataMemberChanged("CountryId");
                }
            }
        }

        /// <summary>
        /// Store-generated nullable key, null until assigned; it is also overwritten by the
        /// ArpAccount setter.
        /// </summary>
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [DataMember()]
        public int? CountryStateId {
            get {
                return this._countryStateId;
            }
            set {
                if ((this._countryStateId != value)) {
                    this.RaiseDataMemberChanging("CountryStateId");
                    this.ValidateProperty("CountryStateId", value);
                    this._countryStateId = value;
                    this.RaiseDataMemberChanged("CountryStateId");
                }
            }
        }

        /// <summary>
        /// Optional abbreviation of up to 50 characters. ToString accepts null here.
        /// </summary>
        [StringLength(50)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public string StateAbbreviation {
            get {
                return this._stateAbbreviation;
            }
            set {
                if ((this._stateAbbreviation != value)) {
                    this.RaiseDataMemberChanging("StateAbbreviation");
                    this.ValidateProperty("StateAbbreviation", value);
                    this._stateAbbreviation = value;
                    this.RaiseDataMemberChanged("StateAbbreviation");
                }
            }
        }

        /// <summary>
        /// Required with a 250-character limit; null or empty fails validation.
        /// </summary>
        [Required()]
        [StringLength(250)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public string StateName {
            get {
                return this._stateName;
            }
            set {
                if ((this._stateName != value)) {
                    this.RaiseDataMemberChanging("StateName");
                    this.ValidateProperty("StateName", value);
                    this._stateName = value;
                    this.RaiseDataMemberChanged("StateName");
                }
            }
        }

        /// <summary>
        /// Uses the same lifted nullable comparison as the county filter, so a null id matches only
        /// accounts whose CountryStateId is also null.
        /// </summary>
        private bool FilterArpAccount(ArpAccount entity) {
            if ((entity.CountryStateId != this.CountryStateId)) {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Returns null while the nullable key has no value.
        /// </summary>
        public override object GetIdentity() {
            return _countryStateId;
        }
        
        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        /// <returns>
        /// A string that represents the current object.
        /// </returns>
        public override string ToString() {
            // Concatenation tolerates null on both sides. "WA" and "Washington" give "WA -
            // Washington", and a null abbreviation gives " - Washington".
            return (this.StateAbbreviation
                        + (" - " 
                        + this.StateName));
        }
    }

    
    /// <summary>
    /// The 'Creditor' entity
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.Creditor")]
    public sealed class Creditor : Entity {
        /// <summary>
        /// Key of the creditor and the value GetIdentity returns.
        /// </summary>
        private int _arpAccId;

        private string _title;

        public Creditor() {
        }
        
        /// <summary>
        /// Assignable once for a new entity and read-only afterwards. Its setter skips the changing
        /// and changed pair and raises only a property-changed notification.
        /// </summary>
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public int ArpAccId {
            get {
                return this._arpAccId;
            }
            set {
                if ((this._arpAccId != value)) {
                    this.ValidateProperty("ArpAccId", value);
                    this._arpAccId = value;
                    this.RaisePropertyChanged("ArpAccId");
                }
            }
        }

        /// <summary>
        /// Required but without a StringLength limit, so any non-empty title validates.
        /// </summary>
        [Required()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public string Title {
            get {
                return this._title;
            }
            set {
                // Same guarded pattern: an unchanged title raises nothing, and a changed one is
                // reported before and after it is stored.
                if ((this._title != value)) {
                    this.RaiseDataMemberChanging("Title");
                    this.ValidateProperty("Title", value);
                    this._title = value;
                    this.RaiseDataMemberChanged("Title");
                }
            }
        }
        
        /// <summary>
        /// Boxes the int key; a creditor not yet given an ArpAccId reports zero.
        /// </summary>
        public override object GetIdentity() {
            return _arpAccId;
        }
        
        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        /// <returns>
        /// A string that represents the current object.
        /// </returns>
        public override string ToString() {
            // Calls ToString on Title, so Title has to be non-null before a creditor is displayed.
            return this.Title.ToString();
        }
    }
}
