/*
 * Client-side entity classes for a subscription finance service: countries, currencies, customers,
 * dimension lists, dimension setup rows and employees. Each class keeps its values in private
 * fields and routes every setter through the Entity base, so edits are validated, change-notified
 * and carried back with their original values for concurrency checks. Classes that link to another
 * entity hold a lazily created EntityRef whose filter matches the other side by key. Their
 * association setters keep three things in step: the local foreign key, the reference, and the
 * other entity's back-reference. GetIdentity hands the base class the key value, or a composite
 * key, used to identify each instance.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using System.ServiceModel.DomainServices.Client;
using System.ServiceModel.DomainServices.Client.ApplicationServices;
using System.Runtime.Serialization;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Windows;
using System.ComponentModel.DataAnnotations.Schema;

namespace WorkBook.Server.Services.FinanceAdministrator.Subscription
{
    /// <summary>
    /// Country
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.Subscription")]
    public sealed class Country : Entity
    {
        /// <summary>
        /// Stays null until the Contact getter first runs; the getter creates it on demand.
        /// </summary>
        private EntityRef<Contact> _contact;
        private string _countryCd;
        
        /// <summary>
        /// Nullable key of the country, also written by the Contact setter, which copies the
        /// contact's CountryCountyId into it.
        /// </summary>
        private int? _countryId;
        
        private string _countryName;
        
        private string _iso2Cd;
        
        private string _iso3Cd;
        
        private int? _majorLCID;

		/// <summary>
        /// Gets or sets the 'Contact' association.
        /// Contact_Country
        /// </summary>
        [Association("Contact_Country", "CountryId", "CountryCountyId", IsForeignKey=true)]
        public Contact Contact
        {
            // The EntityRef is built on first read with FilterContact as its match rule, so the
            // related contact is found by comparing keys rather than stored on load.
            get
            {
                if ((this._contact == null))
                {
                    this._contact = new EntityRef<Contact>(this, "Contact", this.FilterContact);
                }
                return this._contact.Entity;
            }
            set
            {
                // Reading through the getter also creates _contact when it is still null, which
                // the assignments to _contact.Entity further down depend on.
                Contact previous = this.Contact;
                // Assigning the contact that is already linked raises no validation and no events;
                // this check also ends the exchange when the other side sets Country back to this
                // instance.
                if ((previous != value))
                {
                    // Validation runs before any link or key is touched, so if it throws, the old
                    // association stays exactly as it was.
                    this.ValidateProperty("Contact", value);
                    if ((previous != null))
                    {
                        // The old contact is unlinked on both sides first, so it no longer points
                        // at this country once the new one is attached.
                        this._contact.Entity = null;
                        previous.Country = null;
                    }
                    if ((value != null))
                    {
                        // The foreign key follows the new contact. For example, a contact whose
                        // CountryCountyId is 44 sets CountryId to 44, which FilterContact then
                        // matches.
                        this.CountryId = value.CountryCountyId;
                    }
                    else
                    {
                        // Clearing the association also clears the key to null, so FilterContact
                        // no longer selects the old contact by key.
                        this.CountryId = default(int?);
                    }
                    // The reference is stored after the key has been updated, so the filter and
                    // the stored entity agree when notifications fire.
                    this._contact.Entity = value;
                    if ((value != null))
                    {
                        // The back-reference makes the new contact's Country point at this
                        // instance.
                        value.Country = this;
                    }
                    // Only a plain property change is raised, because the association itself is
                    // not a data member; the CountryId change above is what records the edit.
                    this.RaisePropertyChanged("Contact");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the Country Code.
        /// Country Code of the Country
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(10)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string CountryCd
        {
            // The stored code is returned as it is; Required and StringLength(10) are checked only
            // when a value is set.
            get
            {
                return this._countryCd;
            }
            set
            {
                // Strings compare by value here, so setting the same text again raises no changing
                // event and skips validation.
                if ((this._countryCd != value))
                {
                    // The pattern is the same in every tracked setter: raise the changing notice,
                    // validate, store, then raise the changed notice. The Entity base brackets the
                    // edit this way, so the field must be written between the two calls.
                    this.RaiseDataMemberChanging("CountryCd");
                    this.ValidateProperty("CountryCd", value);
                    this._countryCd = value;
                    this.RaiseDataMemberChanged("CountryCd");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the Country ID.
        /// Country ID of the Country
        /// </summary>
        [DataMember()]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? CountryId
        {
            // CountryId is both the key and a concurrency-checked, round-tripped value, so its
            // original value is sent back with updates.
            get
            {
                return this._countryId;
            }
            set
            {
                // Lifted comparison on int?: null versus 5 counts as a change, and null versus
                // null does not.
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
        /// Gets or sets the Country Name.
        /// Country Name of the Country
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(255)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string CountryName
        {
            // CountryName also provides the text returned by ToString.
            get
            {
                return this._countryName;
            }
            set
            {
                if ((this._countryName != value))
                {
                    this.RaiseDataMemberChanging("CountryName");
                    this.ValidateProperty("CountryName", value);
                    this._countryName = value;
                    this.RaiseDataMemberChanged("CountryName");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the ISO 2 Code.
        /// ISO 2 Code of the Country
        /// </summary>
        [DataMember()]
        [StringLength(5)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string Iso2Cd
        {
            get
            {
                return this._iso2Cd;
            }
            set
            {
                // Iso2Cd and Iso3Cd are optional; only their length is limited, to 5 characters.
                if ((this._iso2Cd != value))
                {
                    this.RaiseDataMemberChanging("Iso2Cd");
                    this.ValidateProperty("Iso2Cd", value);
                    this._iso2Cd = value;
                    this.RaiseDataMemberChanged("Iso2Cd");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the ISO 3 Code.
        /// ISO 3 Code of the Country
        /// </summary>
        [DataMember()]
        [StringLength(5)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string Iso3Cd
        {
            get
            {
                return this._iso3Cd;
            }
            set
            {
                if ((this._iso3Cd != value))
                {
                    this.RaiseDataMemberChanging("Iso3Cd");
                    this.ValidateProperty("Iso3Cd", value);
                    this._iso3Cd = value;
                    this.RaiseDataMemberChanged("Iso3Cd");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the Major Locale ID.
        /// Major Locale ID of the Country
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? MajorLCID
        {
            get
            {
                return this._majorLCID;
            }
            set
            {
                // Nullable, so a country can have no MajorLCID; null to null raises no events.
                if ((this._majorLCID != value))
                {
                    this.RaiseDataMemberChanging("MajorLCID");
                    this.ValidateProperty("MajorLCID", value);
                    this._majorLCID = value;
                    this.RaiseDataMemberChanged("MajorLCID");
                }
            }
        }

		/// <summary>
		/// Match rule for the Contact EntityRef: a contact belongs to this country when its
		/// CountryCountyId equals CountryId.
		/// </summary>
		private bool FilterContact(Contact entity)
        {
            return (entity.CountryCountyId == this.CountryId);
        }
        
        /// <summary>
        /// Returns the boxed nullable key, so a country whose CountryId is still null has a null
        /// identity.
        /// </summary>
        public override object GetIdentity()
        {
            return this._countryId;
        }
        
        /// <summary>
        /// Returns CountryName unchanged, which may be null if the name has not been set.
        /// </summary>
        public override string ToString()
        {
            return this.CountryName;
        }
    }

    /// <summary>
    /// Currency
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.Subscription")]
    public sealed class Currency : Entity
    {
        /// <summary>
        /// Nullable because DatabaseGenerated(Identity) lets the database assign the key on insert;
        /// until then it can be null.
        /// </summary>
        private int? _currencyID;
        
        private string _currencyName;
        
        /// <summary>
        /// Bool fields start false, so a new currency is neither blocked nor a reporting currency
        /// until it is set.
        /// </summary>
        private bool _isBlocked;
        
        private string _isoCode;
        
        private bool _isReportingCurrency;
        
        /// <summary>
        /// Created lazily by the SubsCust getter together with FilterSubsCust.
        /// </summary>
        private EntityRef<SubsCust> _subsCust;
        
        /// <summary>
        /// Gets or sets the CurrencyID.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [DataMember()]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? CurrencyID
        {
            get
            {
                // Key, database-generated, round-tripped and concurrency-checked; the SubsCust
                // setter can also overwrite it.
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
        /// Gets or sets the CurrencyName.
        /// </summary>
        [DataMember()]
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
                    this.ValidateProperty("CurrencyName", value);
                    this._currencyName = value;
                    this.RaiseDataMemberChanged("CurrencyName");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the IsBlocked.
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
        /// Gets or sets the IsoCode.
        /// </summary>
        [DataMember()]
        [Required()]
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
                    // IsoCode is required and limited to 10 characters; CurrencyName carries no
                    // Required or length attribute.
                    this._isoCode = value;
                    this.RaiseDataMemberChanged("IsoCode");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the IsReportingCurrency.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool IsReportingCurrency
        {
            get
            {
                return this._isReportingCurrency;
            }
            set
            {
                if ((this._isReportingCurrency != value))
                {
                    this.RaiseDataMemberChanging("IsReportingCurrency");
                    this.ValidateProperty("IsReportingCurrency", value);
                    this._isReportingCurrency = value;
                    this.RaiseDataMemberChanged("IsReportingCurrency");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'SubsCust' association.
        /// SubsCust_Currency
        /// </summary>
        [Association("SubsCust_Currency", "CurrencyID", "CurrencyId", IsForeignKey=true)]
        public SubsCust SubsCust
        {
            // Lazily builds the EntityRef so the linked SubsCust is looked up through
            // FilterSubsCust on first access.
            get
            {
                if ((this._subsCust == null))
                {
                    this._subsCust = new EntityRef<SubsCust>(this, "SubsCust", this.FilterSubsCust);
                }
                return this._subsCust.Entity;
            }
            set
            {
                // Reading through the getter ensures _subsCust exists before its Entity is
                // assigned below.
                SubsCust previous = this.SubsCust;
                if ((previous != value))
                {
                    // Validated before either side is changed, so a failing value leaves the
                    // current link and key intact.
                    this.ValidateProperty("SubsCust", value);
                    if ((previous != null))
                    {
                        this._subsCust.Entity = null;
                        // On the SubsCust side the link is a single Currencies reference, not a
                        // collection, so it is cleared by assigning null.
                        previous.Currencies = null;
                    }
                    if ((value != null))
                    {
                        // CurrencyID takes the SubsCust's CurrencyId. For example, a SubsCust
                        // whose CurrencyId is 3 makes this currency's key 3.
                        this.CurrencyID = value.CurrencyId;
                    }
                    else
                    {
                        // Detaching resets the key to null, so FilterSubsCust no longer pairs this
                        // currency with any SubsCust by key.
                        this.CurrencyID = default(int?);
                    }
                    this._subsCust.Entity = value;
                    if ((value != null))
                    {
                        // Points the new SubsCust's Currencies reference at this currency to
                        // complete the two-way link.
                        value.Currencies = this;
                    }
                    this.RaisePropertyChanged("SubsCust");
                }
            }
        }
        
        /// <summary>
        /// Match rule: a SubsCust belongs to this currency when its CurrencyId equals CurrencyID.
        /// </summary>
        private bool FilterSubsCust(SubsCust entity)
        {
            return (entity.CurrencyId == this.CurrencyID);
        }
        
        /// <summary>
        /// Identity is the nullable CurrencyID as it is now, including after the SubsCust setter
        /// changes it.
        /// </summary>
        public override object GetIdentity()
        {
            return this._currencyID;
        }
    }

    /// <summary>
    /// Cust
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.Subscription")]
    public sealed class Cust : Entity
    {
        /// <summary>
        /// Non-nullable key, so an unset customer has CustId 0 rather than null.
        /// </summary>
        private int _custId;
        
        private string _custName;
        
        /// <summary>
        /// Stored as short; the customer type is a number, and no range is enforced beyond the type
        /// itself.
        /// </summary>
        private short _custTypeId;
        
        private bool _isActive;
        
        private EntityRef<SubsCust> _subsCust;
        
        /// <summary>
        /// Gets or sets the CustId.
        /// Customer Id
        /// </summary>
        [DataMember()]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int CustId
        {
            get
            {
                // CustId is the key that both FilterSubsCust and the SubsCust setter work with.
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
        /// Gets or sets the CustName.
        /// Customer Name
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(250)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string CustName
        {
            get
            {
                // Required and limited to 250 characters; this value is also returned by ToString.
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
        /// Gets or sets the CustTypeId.
        /// Customer Type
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
                    this.RaiseDataMemberChanging("CustTypeId");
                    this.ValidateProperty("CustTypeId", value);
                    this._custTypeId = value;
                    this.RaiseDataMemberChanged("CustTypeId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the IsActive.
        /// Is active in Customer master?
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
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'SubsCust' association.
        /// SubsCust_Cust
        /// </summary>
        [Association("SubsCust_Cust", "CustId", "CustId", IsForeignKey=true)]
        public SubsCust SubsCust
        {
            get
            {
                // Creates the EntityRef on first read so FilterSubsCust can resolve the parent
                // SubsCust.
                if ((this._subsCust == null))
                {
                    this._subsCust = new EntityRef<SubsCust>(this, "SubsCust", this.FilterSubsCust);
                }
                return this._subsCust.Entity;
            }
            set
            {
                // Reading through the getter ensures _subsCust is non-null before it is written
                // below.
                SubsCust previous = this.SubsCust;
                if ((previous != value))
                {
                    this.ValidateProperty("SubsCust", value);
                    if ((previous != null))
                    {
                        this._subsCust.Entity = null;
                        // Here the other side holds a collection, so the customer is removed from
                        // the old SubsCust's Custs rather than having a reference cleared.
                        previous.Custs.Remove(this);
                    }
                    if ((value != null))
                    {
                        // The key follows the new parent. For example, a SubsCust with CustId 12
                        // sets this customer's CustId to 12.
                        this.CustId = value.CustId;
                    }
                    else
                    {
                        // Detaching sets CustId to 0, since the key is a non-nullable int.
                        this.CustId = default(int);
                    }
                    this._subsCust.Entity = value;
                    if ((value != null))
                    {
                        // Adds this customer to the new parent's Custs collection after the
                        // reference is stored.
                        value.Custs.Add(this);
                    }
                    this.RaisePropertyChanged("SubsCust");
                }
            }
        }
        
        private bool FilterSubsCust(SubsCust entity)
        {
            // Match rule: a SubsCust belongs to this customer when its CustId equals this CustId.
            return (entity.CustId == this.CustId);
        }
        
        public override object GetIdentity()
        {
            // Returns the boxed int key; a detached customer reports 0.
            return this._custId;
        }
        
        public override string ToString()
        {
            // Returns CustName as stored, which can be null before a name is set.
            return this.CustName;
        }
    }

    /// <summary>
    /// DimensionDetailNameList
    /// </summary>
    /// <remarks>
    /// Subscription model classes
    /// </remarks>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.Subscription")]
    public sealed class DimensionDetailNameList : Entity
    {
        /// <summary>
        /// Nullable company key; null means no company is set.
        /// </summary>
        private int? _compId;
        
        private int _dimDtlId;
        
        private string _dimDtlName;
        
        private int _dimNum;
        
        /// <summary>
        /// IsActive is an int on this entity, unlike the bool flags on the other classes.
        /// </summary>
        private int _isActive;
        
        private int? _responsibleResourceId;

		/// <summary>
        /// Gets or sets the Company Id.
        /// Key for subscribed companies
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? CompId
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
        /// Gets or sets the DimDtlId.
        /// </summary>
        [DataMember()]
        [Key()]
        [RoundtripOriginal()]
        [Editable(false, AllowInitialValue=true)]
        [ConcurrencyCheck()]
        public int DimDtlId
        {
            get
            {
                return this._dimDtlId;
            }
            // Part of the composite key and Editable(false, AllowInitialValue=true), so the value
            // is meant to be set only as an initial value. The setter raises only
            // RaisePropertyChanged, without the data-member changing and changed pair.
            set
            {
                if ((this._dimDtlId != value))
                {
                    this.ValidateProperty("DimDtlId", value);
                    this._dimDtlId = value;
                    this.RaisePropertyChanged("DimDtlId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the DimDtlName.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(269)]
        [ConcurrencyCheck()]
        public string DimDtlName
        {
            get
            {
                return this._dimDtlName;
            }
            set
            {
                // DimDtlName is optional and limited to 269 characters.
                if ((this._dimDtlName != value))
                {
                    this.RaiseDataMemberChanging("DimDtlName");
                    this.ValidateProperty("DimDtlName", value);
                    this._dimDtlName = value;
                    this.RaiseDataMemberChanged("DimDtlName");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the DimNum.
        /// </summary>
        [DataMember()]
        [Key()]
        [RoundtripOriginal()]
        [Editable(false, AllowInitialValue=true)]
        [ConcurrencyCheck()]
        public int DimNum
        {
            get
            {
                return this._dimNum;
            }
            // DimNum is the second half of the composite key and follows the same
            // initial-value-only, property-changed-only pattern as DimDtlId.
            set
            {
                if ((this._dimNum != value))
                {
                    this.ValidateProperty("DimNum", value);
                    this._dimNum = value;
                    this.RaisePropertyChanged("DimNum");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the IsActive.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int IsActive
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
        /// Gets or sets the ResponsibleResourceId.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? ResponsibleResourceId
        {
            get
            {
                return this._responsibleResourceId;
            }
            set
            {
                // Nullable, so no responsible resource can be recorded as null.
                if ((this._responsibleResourceId != value))
                {
                    this.RaiseDataMemberChanging("ResponsibleResourceId");
                    this.ValidateProperty("ResponsibleResourceId", value);
                    this._responsibleResourceId = value;
                    this.RaiseDataMemberChanged("ResponsibleResourceId");
                }
            }
        }
        
        /// <summary>
        /// Two key properties form the identity. For example, DimDtlId 7 with DimNum 2 gives the
        /// key (7, 2), which differs from (7, 3).
        /// </summary>
        public override object GetIdentity()
        {
            return EntityKey.Create(this._dimDtlId, this._dimNum);
        }
        
        public override string ToString()
        {
            // The name is cast to object before ToString, so DimDtlName must be non-null when this
            // is called; a null name raises NullReferenceException.
            return ((object)(this.DimDtlName)).ToString();
        }
    }

    /// <summary>
    /// DimensionPx
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.Subscription")]
    public sealed class DimensionPx : Entity
    {

        /// <summary>
        /// Reference to a SubsDim entity in the Setup namespace, created on first read of SubsDim.
        /// </summary>
        private global::System.ServiceModel.DomainServices.Client.EntityRef<WorkBook.Server.Services.FinanceAdministrator.Subscription.Setup.SubsDim> _subsDim;

        /// <summary>
        /// Gets or sets the associated <see cref="SubsDim"/> entity (the other side of 'SubsDim_DimensionPx').
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.Association("SubsDim_DimensionPx", "DimNum", "DimId")]
        public WorkBook.Server.Services.FinanceAdministrator.Subscription.Setup.SubsDim SubsDim {
            // Lazily creates the EntityRef using FilterSubsDim, which matches on SubsDim.DimId.
            get {
                if ((this._subsDim == null)) {
                    this._subsDim = new global::System.ServiceModel.DomainServices.Client.EntityRef<WorkBook.Server.Services.FinanceAdministrator.Subscription.Setup.SubsDim>(this, "SubsDim", this.FilterSubsDim);
                }
                return this._subsDim.Entity;
            }
            set {
                // Unlike the SubsCustDim setter, this one leaves DimNum as it is, so the link is
                // resolved only by the filter comparing DimId with the existing DimNum.
                WorkBook.Server.Services.FinanceAdministrator.Subscription.Setup.SubsDim previous = this.SubsDim;
                if ((previous != value)) {
                    // Runs before anything is changed, so if validation throws, the current
                    // SubsDim link stays in place.
                    this.ValidateProperty("SubsDim", value);
                    if ((previous != null)) {
                        this._subsDim.Entity = null;
                        // Clears the old SubsDim's Dimensions reference so it stops pointing at
                        // this entity.
                        previous.Dimensions = null;
                    }
                    this._subsDim.Entity = value;
                    if ((value != null)) {
                        // Sets the new SubsDim's Dimensions to this instance to complete the
                        // two-way link.
                        value.Dimensions = this;
                    }
                    this.RaisePropertyChanged("SubsDim");
                }
            }
        }

        /// <summary>
        /// object.Equals compares boxed values, so DimId and DimNum must have the same runtime type
        /// as well as the same value to match.
        /// </summary>
        private bool FilterSubsDim(WorkBook.Server.Services.FinanceAdministrator.Subscription.Setup.SubsDim entity) {
            return object.Equals(entity.DimId, this.DimNum);
        }

        private string _dimName;
        
        /// <summary>
        /// The single key; both the SubsDim and SubsCustDim associations match against it.
        /// </summary>
        private int _dimNum;
        
        private bool _isActive;
        
        /// <summary>
        /// Created lazily by the SubsCustDim getter with FilterSubsCustDim as its match rule.
        /// </summary>
        private EntityRef<SubsCustDim> _subsCustDim;

		/// <summary>
        /// Gets or sets the DimName.
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(255)]
        [ConcurrencyCheck()]
        public string DimName
        {
            get
            {
                return this._dimName;
            }
            set
            {
                if ((this._dimName != value))
                {
                    this.RaiseDataMemberChanging("DimName");
                    this.ValidateProperty("DimName", value);
                    this._dimName = value;
                    this.RaiseDataMemberChanged("DimName");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the DimNum.
        /// </summary>
        [DataMember()]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int DimNum
        {
            get
            {
                return this._dimNum;
            }
            set
            {
                // Because DimNum is the key, reassigning it through this setter or through
                // SubsCustDim changes what GetIdentity returns.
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
        /// Gets or sets the IsActive.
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
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'SubsCustDim' association.
        /// SubsCustDim_DimensionPx
        /// </summary>
        [Association("SubsCustDim_DimensionPx", "DimNum", "DimId", IsForeignKey=true)]
        public SubsCustDim SubsCustDim
        {
            get
            {
                if ((this._subsCustDim == null))
                {
                    // Builds the EntityRef on first access so the SubsCustDim is found by DimId.
                    this._subsCustDim = new EntityRef<SubsCustDim>(this, "SubsCustDim", this.FilterSubsCustDim);
                }
                return this._subsCustDim.Entity;
            }
            set
            {
                // Reading through the getter guarantees _subsCustDim exists before its Entity is
                // set.
                SubsCustDim previous = this.SubsCustDim;
                if ((previous != value))
                {
                    this.ValidateProperty("SubsCustDim", value);
                    if ((previous != null))
                    {
                        this._subsCustDim.Entity = null;
                        // The SubsCustDim side holds a single DimensionPxes reference, cleared
                        // here for the old parent.
                        previous.DimensionPxes = null;
                    }
                    if ((value != null))
                    {
                        // Copies the parent's DimId into the key. For example, a SubsCustDim with
                        // DimId 4 makes DimNum 4, and FilterSubsDim then compares SubsDim.DimId
                        // against 4 as well.
                        this.DimNum = value.DimId;
                    }
                    else
                    {
                        // Detaching resets DimNum to 0, the default for a non-nullable int.
                        this.DimNum = default(int);
                    }
                    this._subsCustDim.Entity = value;
                    if ((value != null))
                    {
                        // Back-reference: the new SubsCustDim's DimensionPxes points to this
                        // entity.
                        value.DimensionPxes = this;
                    }
                    this.RaisePropertyChanged("SubsCustDim");
                }
            }
        }
        
        private bool FilterSubsCustDim(SubsCustDim entity)
        {
            // Match rule: a SubsCustDim belongs here when its DimId equals DimNum.
            return (entity.DimId == this.DimNum);
        }
        
        public override object GetIdentity()
        {
            // Identity is the single int key DimNum.
            return this._dimNum;
        }
    }

    /// <summary>
    /// DimensionSetupView
    /// </summary>
    /// <remarks>
    /// Subscription Model Classes
    /// </remarks>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.Subscription")]
    public sealed class DimensionSetupView : Entity
    {
        /// <summary>
        /// This class has no associations; it only carries fields, notifications and its key.
        /// </summary>
        private string _dimName;
        
        private int _dimNum;
        
        private bool _isActive;
        
        private bool _jobEnable;

		/// <summary>
        /// Gets or sets the DimName.
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(255)]
        [ConcurrencyCheck()]
        public string DimName
        {
            get
            {
                return this._dimName;
            }
            set
            {
                if ((this._dimName != value))
                {
                    this.RaiseDataMemberChanging("DimName");
                    this.ValidateProperty("DimName", value);
                    this._dimName = value;
                    this.RaiseDataMemberChanged("DimName");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the DimNum.
        /// </summary>
        [DataMember()]
        [Key()]
        [RoundtripOriginal()]
        [Editable(false, AllowInitialValue=true)]
        [ConcurrencyCheck()]
        public int DimNum
        {
            get
            {
                return this._dimNum;
            }
            // The key is initial-value-only, and the setter raises only RaisePropertyChanged,
            // without the data-member changing and changed pair.
            set
            {
                if ((this._dimNum != value))
                {
                    this.ValidateProperty("DimNum", value);
                    this._dimNum = value;
                    this.RaisePropertyChanged("DimNum");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the IsActive.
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
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the JobEnable.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool JobEnable
        {
            get
            {
                return this._jobEnable;
            }
            set
            {
                // Bool flags compare by value; setting the current value again raises no events.
                if ((this._jobEnable != value))
                {
                    this.RaiseDataMemberChanging("JobEnable");
                    this.ValidateProperty("JobEnable", value);
                    this._jobEnable = value;
                    this.RaiseDataMemberChanged("JobEnable");
                }
            }
        }
        
        /// <summary>
        /// Returns the boxed DimNum as the identity.
        /// </summary>
        public override object GetIdentity()
        {
            return this._dimNum;
        }
        
        public override string ToString()
        {
            // The object cast means DimName must be non-null when ToString is called; a null name
            // raises NullReferenceException.
            return ((object)(this.DimName)).ToString();
        }
    }

    /// <summary>
    /// Emp
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.Subscription")]
    public sealed class Emp : Entity
    {
        /// <summary>
        /// Nullable employee key, also written by the SubsCustItemHistory setter.
        /// </summary>
        private int? _empId;
        
        private string _empName;
        
        /// <summary>
        /// Lazily created reference to the history entry linked through UpdateResourceId.
        /// </summary>
        private EntityRef<SubsCustItemHistory> _subsCustItemHistory;
        
        /// <summary>
        /// Gets or sets the EmpId.
        /// </summary>
        [DataMember()]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? EmpId
        {
            get
            {
                return this._empId;
            }
            set
            {
                if ((this._empId != value))
                {
                    this.RaiseDataMemberChanging("EmpId");
                    this.ValidateProperty("EmpId", value);
                    this._empId = value;
                    this.RaiseDataMemberChanged("EmpId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the EmpName.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(255)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
                    this.RaiseDataMemberChanging("EmpName");
                    this.ValidateProperty("EmpName", value);
                    this._empName = value;
                    this.RaiseDataMemberChanged("EmpName");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'SubsCustItemHistory' association.
        /// SubsCustItemHistory_Emp
        /// </summary>
        [Association("SubsCustItemHistory_Emp", "EmpId", "UpdateResourceId", IsForeignKey=true)]
        public SubsCustItemHistory SubsCustItemHistory
        {
            get
            {
                if ((this._subsCustItemHistory == null))
                {
                    // Builds the EntityRef on first read with FilterSubsCustItemHistory as the
                    // match rule.
                    this._subsCustItemHistory = new EntityRef<SubsCustItemHistory>(this, "SubsCustItemHistory", this.FilterSubsCustItemHistory);
                }
                return this._subsCustItemHistory.Entity;
            }
            set
            {
                // Reading through the getter ensures _subsCustItemHistory exists before its Entity
                // is assigned.
                SubsCustItemHistory previous = this.SubsCustItemHistory;
                if ((previous != value))
                {
                    // Validated before any change, so if it throws, the existing link is
                    // preserved.
                    this.ValidateProperty("SubsCustItemHistory", value);
                    if ((previous != null))
                    {
                        this._subsCustItemHistory.Entity = null;
                        // Clears the old history entry's Emp reference so it no longer points at
                        // this employee.
                        previous.Emp = null;
                    }
                    if ((value != null))
                    {
                        // EmpId takes the history entry's UpdateResourceId. For example, an entry
                        // updated by resource 58 gives this employee EmpId 58.
                        this.EmpId = value.UpdateResourceId;
                    }
                    else
                    {
                        // Detaching resets EmpId to null.
                        this.EmpId = default(int?);
                    }
                    this._subsCustItemHistory.Entity = value;
                    if ((value != null))
                    {
                        // Sets the new history entry's Emp to this employee to complete the
                        // two-way link.
                        value.Emp = this;
                    }
                    this.RaisePropertyChanged("SubsCustItemHistory");
                }
            }
        }
        
        private bool FilterSubsCustItemHistory(SubsCustItemHistory entity)
        {
            // Match rule: a history entry belongs here when its UpdateResourceId equals EmpId.
            return (entity.UpdateResourceId == this.EmpId);
        }
        
        public override object GetIdentity()
        {
            // Identity is the nullable EmpId, null until a key is assigned.
            return this._empId;
        }
    }
}
