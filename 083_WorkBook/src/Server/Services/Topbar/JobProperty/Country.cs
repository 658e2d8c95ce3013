/*
 * Defines six client-side RIA Services entity types: Country, Currency, CustGrp, CustomerContact,
 * CustomerProduct and CustSegment. Each type maps its data-contract members onto private backing
 * fields. Non-key setters share one path: ignore an unchanged value, raise the
 * data-member-changing notification, validate against the property's data-annotation attributes,
 * store the field, then raise data-member-changed. Currency also links to three related group
 * entities through lazily created EntityRef holders, and their setters keep the shared CurrencyID
 * and the other side's Currencies back-reference in step. GetIdentity hands the Entity base each
 * instance's key, and most types override ToString for display text.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.Topbar.JobProperty
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;

    /// <summary>
    /// The data-contract namespace must match the one the service serializes Country with, or
    /// members are not matched when the entity is deserialized.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Topbar.JobProperty")]
    public sealed class Country : Entity
    {

        /// <summary>
        /// Backing field for BuildNo. Null is a legal value because the property is a nullable int.
        /// </summary>
        private int? _buildNo;

        private string _countryCd;

        private int _countryId;

        private string _countryName;

        private string _externalCd;

        private int? _externalNum;

        private string _flagIcon16px;

        private string _flagImage16px;

        private string _iso2Cd;

        private string _iso3Cd;

        private int? _majorLCID;

        public Country()
        {
        }

        /// <summary>
        /// ConcurrencyCheck together with RoundtripOriginal means the value the entity was loaded
        /// with is sent back alongside any change, so the server side can compare it for
        /// concurrency. Every mapped member of these types carries both attributes.
        /// </summary>
        [RoundtripOriginal]
        [ConcurrencyCheck]
        [DataMember()]
        public int? BuildNo
        {
            get
            {
                return this._buildNo;
            }
            set
            {
                // Assigning the same value again returns before any notification, so re-binding an
                // unchanged value does not mark the entity as changed.
                if ((this._buildNo != value))
                {
                    // The changing notification is raised before the field is overwritten, so the
                    // Entity base sees the change while the old value is still in place.
                    this.RaiseDataMemberChanging("BuildNo");
                    // Validation runs against the attributes on BuildNo. There are none beyond the
                    // concurrency markers, so any int or null is accepted here.
                    this.ValidateProperty("BuildNo", value);
                    this._buildNo = value;
                    // Raised only after the field holds the new value, so listeners reading
                    // BuildNo see the updated number.
                    this.RaiseDataMemberChanged("BuildNo");
                }
            }
        }

        /// <summary>
        /// Required with AllowEmptyStrings=false rejects null, empty and whitespace-only codes, and
        /// StringLength caps the code at 10 characters. An 11-character code fails validation in
        /// the setter.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [StringLength(10)]
        [Required(AllowEmptyStrings=false)]
        [RoundtripOriginal()]
        public string CountryCd
        {
            get
            {
                return this._countryCd;
            }
            set
            {
                if ((this._countryCd != value))
                {
                    this.RaiseDataMemberChanging("CountryCd");
                    this.ValidateProperty("CountryCd", value);
                    this._countryCd = value;
                    this.RaiseDataMemberChanged("CountryCd");
                }
            }
        }

        /// <summary>
        /// CountryId is the entity key. Editable(false, AllowInitialValue=true) permits giving it a
        /// first value but marks it as not editable afterwards.
        /// </summary>
        [Editable(false, AllowInitialValue=true)]
        [DataMember()]
        [Key()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int CountryId
        {
            get
            {
                return this._countryId;
            }
            set
            {
                // Unlike the other members, the key setter skips the data-member-changing step and
                // only validates, stores and raises a plain property change.
                if ((this._countryId != value))
                {
                    // Validation sees the Editable and Key attributes as well as the value itself.
                    this.ValidateProperty("CountryId", value);
                    this._countryId = value;
                    // RaisePropertyChanged only notifies bindings. It does not go through the
                    // data-member change path that the other setters use.
                    this.RaisePropertyChanged("CountryId");
                }
            }
        }

        /// <summary>
        /// The name is mandatory and limited to 255 characters. ToString also depends on it being
        /// non-empty.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        [Required(AllowEmptyStrings=false)]
        [RoundtripOriginal()]
        public string CountryName
        {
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
        /// Optional: with no Required attribute null is accepted, but a non-null value longer than
        /// 200 characters fails validation.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [StringLength(200)]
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

        /// <summary>
        /// Nullable with no range attribute, so any int or null passes validation.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int? ExternalNum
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
        /// Optional, with a length limit of 100 characters. FlagImage16px below has the same limit
        /// and setter path.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [StringLength(100)]
        [RoundtripOriginal()]
        public string FlagIcon16px
        {
            get
            {
                return this._flagIcon16px;
            }
            set
            {
                if ((this._flagIcon16px != value))
                {
                    this.RaiseDataMemberChanging("FlagIcon16px");
                    this.ValidateProperty("FlagIcon16px", value);
                    this._flagIcon16px = value;
                    this.RaiseDataMemberChanged("FlagIcon16px");
                }
            }
        }

        [DataMember()]
        [ConcurrencyCheck()]
        [StringLength(100)]
        [RoundtripOriginal()]
        public string FlagImage16px
        {
            get
            {
                return this._flagImage16px;
            }
            set
            {
                if ((this._flagImage16px != value))
                {
                    this.RaiseDataMemberChanging("FlagImage16px");
                    this.ValidateProperty("FlagImage16px", value);
                    this._flagImage16px = value;
                    this.RaiseDataMemberChanged("FlagImage16px");
                }
            }
        }

        /// <summary>
        /// Optional, with a length limit of 5 characters. Iso3Cd carries the same limit. ToString
        /// puts this value in front of the name.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [StringLength(5)]
        [RoundtripOriginal()]
        public string Iso2Cd
        {
            get
            {
                return this._iso2Cd;
            }
            set
            {
                if ((this._iso2Cd != value))
                {
                    this.RaiseDataMemberChanging("Iso2Cd");
                    this.ValidateProperty("Iso2Cd", value);
                    this._iso2Cd = value;
                    this.RaiseDataMemberChanged("Iso2Cd");
                }
            }
        }

        [DataMember()]
        [ConcurrencyCheck()]
        [StringLength(5)]
        [RoundtripOriginal()]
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
        /// Nullable int with no range check, so validation accepts any value including null.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int? MajorLCID
        {
            get
            {
                return this._majorLCID;
            }
            set
            {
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
        /// Supplies the key the entity set uses to tell Country instances apart, returned as a
        /// boxed int.
        /// </summary>
        public override object GetIdentity()
        {
            return this._countryId;
        }

        /// <summary>
        /// When CountryName is "Denmark" and Iso2Cd is "DK", this yields "DK - Denmark". A null
        /// Iso2Cd concatenates as empty and gives " - Denmark". An empty or null name returns an
        /// empty string whatever the code is.
        /// </summary>
        public override string ToString()
        {
            if (!string.IsNullOrEmpty(CountryName))
                return Iso2Cd + " - " + CountryName;
            else
                return string.Empty;
        }
    }
}
namespace WorkBook.Server.Services.Topbar.JobProperty
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;

    /// <summary>
    /// Same data-contract namespace as Country. Currency adds three foreign-key associations on top
    /// of its plain data members.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Topbar.JobProperty")]
    public sealed class Currency : Entity
    {

        /// <summary>
        /// Nullable key, so a new Currency can exist with no id until one is assigned.
        /// </summary>
        private int? _currencyID;

        private string _currencyName;

        private bool _isBlocked;

        private string _isoCode;

        /// <summary>
        /// The three EntityRef fields start null and are created on the first read of their
        /// association property. Each one holds the related group entity located through its filter
        /// method.
        /// </summary>
        private EntityRef<MileageRateGrp> _mileageRateGrp;

        private EntityRef<SubsistenceAllowanceGrp> _subsistenceAllowanceGrp;

        private EntityRef<wbMatGrp> _wbMatGrp;

        public Currency()
        {
        }

        /// <summary>
        /// The key is nullable and database generated. It is also the foreign key of all three
        /// associations below, so assigning any of them rewrites this value.
        /// </summary>
        [RoundtripOriginal]
        [Key()]
        [ConcurrencyCheck()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [DataMember()]
        public int? CurrencyID
        {
            get
            {
                return this._currencyID;
            }
            set
            {
                // Unlike the integer keys in the other types, this key setter goes through the
                // full changing, validate, store and changed sequence.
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
        /// No Required or StringLength attribute, so any string including null passes validation.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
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
        /// Defaults to false for a new instance. Setting false again is ignored by the equality
        /// check.
        /// </summary>
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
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
        /// Optional, with a length limit of 10 characters.
        /// </summary>
        [RoundtripOriginal()]
        [StringLength(10)]
        [ConcurrencyCheck()]
        [DataMember()]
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

        /// <summary>
        /// Association named MileageRateGrp_Currency, with CurrencyID as the key on both this side
        /// and the other side, flagged as the foreign-key end.
        /// </summary>
        [Association("MileageRateGrp_Currency", "CurrencyID", "CurrencyID", IsForeignKey=true)]
        public MileageRateGrp MileageRateGrp
        {
            get
            {
                // Creates the holder on first access and binds it to FilterMileageRateGrp, so the
                // related entity is found by matching CurrencyID.
                if ((this._mileageRateGrp == null))
                {
                    this._mileageRateGrp = new EntityRef<MileageRateGrp>(this, "MileageRateGrp", this.FilterMileageRateGrp);
                }
                return this._mileageRateGrp.Entity;
            }
            set
            {
                // Reading through the getter rather than the field also guarantees the holder
                // exists, so the later writes to _mileageRateGrp.Entity never touch a null holder.
                MileageRateGrp previousValue = this.MileageRateGrp;
                // Reference inequality: assigning the instance already linked does nothing and
                // raises no notification.
                if ((previousValue != value))
                {
                    // Validation runs before anything is detached, so the previous link is still
                    // in place while it runs.
                    this.ValidateProperty("MileageRateGrp", value);
                    // Detach the old group first: clear the held entity and its Currencies
                    // back-reference so it no longer points at this currency.
                    if ((previousValue != null))
                    {
                        this._mileageRateGrp.Entity = null;
                        previousValue.Currencies = null;
                    }
                    // The foreign key follows the new group. If the group has CurrencyID 5, this
                    // entity's CurrencyID becomes 5 through its own setter, which raises that
                    // property's change notifications. Clearing the link sets CurrencyID to null.
                    if ((value != null))
                    {
                        this.CurrencyID = value.CurrencyID;
                    }
                    else
                    {
                        this.CurrencyID = default(Nullable<int>);
                    }
                    // The holder is set only after the key has been updated, so the stored entity
                    // and CurrencyID agree.
                    this._mileageRateGrp.Entity = value;
                    if ((value != null))
                    {
                        // Completes the two-way link by making this currency the new group's
                        // Currencies value.
                        value.Currencies = this;
                    }
                    // Only a plain property change is raised for the association itself. Any
                    // change tracking comes from the CurrencyID assignment above.
                    this.RaisePropertyChanged("MileageRateGrp");
                }
            }
        }

        /// <summary>
        /// Same sequence as MileageRateGrp, using its own EntityRef and filter. Because it shares
        /// CurrencyID, setting this association to null also clears the key that the other two
        /// associations match on.
        /// </summary>
        [Association("SubsistenceAllowanceGrp_Currency", "CurrencyID", "CurrencyID", IsForeignKey=true)]
        public SubsistenceAllowanceGrp SubsistenceAllowanceGrp
        {
            get
            {
                if ((this._subsistenceAllowanceGrp == null))
                {
                    this._subsistenceAllowanceGrp = new EntityRef<SubsistenceAllowanceGrp>(this, "SubsistenceAllowanceGrp", this.FilterSubsistenceAllowanceGrp);
                }
                return this._subsistenceAllowanceGrp.Entity;
            }
            set
            {
                SubsistenceAllowanceGrp previousValue = this.SubsistenceAllowanceGrp;
                if ((previousValue != value))
                {
                    this.ValidateProperty("SubsistenceAllowanceGrp", value);
                    if ((previousValue != null))
                    {
                        this._subsistenceAllowanceGrp.Entity = null;
                        previousValue.Currencies = null;
                    }
                    if ((value != null))
                    {
                        this.CurrencyID = value.CurrencyID;
                    }
                    else
                    {
                        this.CurrencyID = default(Nullable<int>);
                    }
                    this._subsistenceAllowanceGrp.Entity = value;
                    if ((value != null))
                    {
                        value.Currencies = this;
                    }
                    this.RaisePropertyChanged("SubsistenceAllowanceGrp");
                }
            }
        }

        /// <summary>
        /// The third association on CurrencyID. Its property and type are both named wbMatGrp, so
        /// inside this class the bare name refers to the property.
        /// </summary>
        [Association("wbMatGrp_Currency", "CurrencyID", "CurrencyID", IsForeignKey=true)]
        public wbMatGrp wbMatGrp
        {
            get
            {
                if ((this._wbMatGrp == null))
                {
                    this._wbMatGrp = new EntityRef<wbMatGrp>(this, "wbMatGrp", this.FilterwbMatGrp);
                }
                return this._wbMatGrp.Entity;
            }
            set
            {
                wbMatGrp previousValue = this.wbMatGrp;
                if ((previousValue != value))
                {
                    this.ValidateProperty("wbMatGrp", value);
                    if ((previousValue != null))
                    {
                        this._wbMatGrp.Entity = null;
                        previousValue.Currencies = null;
                    }
                    if ((value != null))
                    {
                        this.CurrencyID = value.CurrencyID;
                    }
                    else
                    {
                        this.CurrencyID = default(Nullable<int>);
                    }
                    this._wbMatGrp.Entity = value;
                    if ((value != null))
                    {
                        value.Currencies = this;
                    }
                    this.RaisePropertyChanged("wbMatGrp");
                }
            }
        }

        /// <summary>
        /// Predicate given to the EntityRef. It selects the group whose CurrencyID equals this
        /// currency's.
        /// </summary>
        private bool FilterMileageRateGrp(MileageRateGrp entity)
        {
            // Lifted nullable equality: two null ids compare equal, so a currency with no id
            // matches groups that also have no CurrencyID.
            return (entity.CurrencyID == this.CurrencyID);
        }

        /// <summary>
        /// Predicate for the SubsistenceAllowanceGrp holder, comparing the same CurrencyID key.
        /// </summary>
        private bool FilterSubsistenceAllowanceGrp(SubsistenceAllowanceGrp entity)
        {
            return (entity.CurrencyID == this.CurrencyID);
        }

        /// <summary>
        /// Predicate for the wbMatGrp holder, again matching on CurrencyID.
        /// </summary>
        private bool FilterwbMatGrp(wbMatGrp entity)
        {
            return (entity.CurrencyID == this.CurrencyID);
        }

        /// <summary>
        /// Returns the nullable key boxed. A null CurrencyID boxes to a null reference rather than
        /// to an object.
        /// </summary>
        public override object GetIdentity()
        {
            return this._currencyID;
        }
    }
}

namespace WorkBook.Server.Services.Topbar.JobProperty
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;

    /// <summary>
    /// Group entity with a database-generated integer key, a required title and three nullable
    /// members named for updates.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Topbar.JobProperty")]
    public sealed class CustGrp : Entity
    {

        /// <summary>
        /// Backing field for the key. It stays 0 until a value is assigned.
        /// </summary>
        private int _custGrpId;

        private string _title;

        private Nullable<DateTime> _updateDate;

        private Nullable<int> _updateResId;

        private Nullable<int> _updateType;

        public CustGrp()
        {
        }

        /// <summary>
        /// Key generated by the database on insert. Editable(false, AllowInitialValue=true) allows
        /// only its first value, and its setter uses the plain notification path with no changing
        /// step.
        /// </summary>
        [Editable(false, AllowInitialValue=true)]
        [DataMember()]
        [Key()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int CustGrpId
        {
            get
            {
                return this._custGrpId;
            }
            set
            {
                if ((this._custGrpId != value))
                {
                    this.ValidateProperty("CustGrpId", value);
                    this._custGrpId = value;
                    this.RaisePropertyChanged("CustGrpId");
                }
            }
        }

        /// <summary>
        /// The title is mandatory, with null, empty and whitespace-only values rejected, and
        /// limited to 200 characters.
        /// </summary>
        [DataMember()]
        [Required(AllowEmptyStrings=false)]
        [StringLength(200)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
        /// Nullable timestamp with no validation attributes beyond the concurrency markers. Its
        /// original value is round-tripped like every other member.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<DateTime> UpdateDate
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
        /// Nullable int with no range check. It follows the standard changing, validate, store and
        /// changed sequence.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> UpdateResId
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
        /// Same pattern as UpdateResId. Null is accepted.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> UpdateType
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
        /// Identity is the integer key, so two unsaved groups that both still hold 0 report the
        /// same identity.
        /// </summary>
        public override object GetIdentity()
        {
            return this._custGrpId;
        }

        /// <summary>
        /// Returns the title, or an empty string when it is null or empty, so display code never
        /// receives null.
        /// </summary>
        public override string ToString()
        {
            if (!string.IsNullOrEmpty(Title))
                return Title;
            else
                return string.Empty;
        }
    }
}



namespace WorkBook.Server.Services.Topbar.JobProperty
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;

    /// <summary>
    /// Contact entity keyed by RessId, with a name and two phone members.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Topbar.JobProperty")]
    public sealed class CustomerContact : Entity
    {

        private int _ressId;

        private string _ressNavn;

        private string _tel1;

        private string _telMobil;

        public CustomerContact()
        {
        }

        /// <summary>
        /// Key with no DatabaseGenerated attribute, so its value has to be supplied.
        /// Editable(false, AllowInitialValue=true) stops later edits.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int RessId
        {
            get
            {
                return this._ressId;
            }
            set
            {
                if ((this._ressId != value))
                {
                    this.ValidateProperty("RessId", value);
                    this._ressId = value;
                    this.RaisePropertyChanged("RessId");
                }
            }
        }

        /// <summary>
        /// Required without a length limit, so any non-blank string is accepted.
        /// </summary>
        [DataMember()]
        [Required(AllowEmptyStrings=false)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string RessNavn
        {
            get
            {
                return this._ressNavn;
            }
            set
            {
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
        /// Both phone members are Required with AllowEmptyStrings=false, so assigning null or a
        /// blank string fails validation.
        /// </summary>
        [DataMember()]
        [Required(AllowEmptyStrings=false)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string Tel1
        {
            get
            {
                return this._tel1;
            }
            set
            {
                if ((this._tel1 != value))
                {
                    this.RaiseDataMemberChanging("Tel1");
                    this.ValidateProperty("Tel1", value);
                    this._tel1 = value;
                    this.RaiseDataMemberChanged("Tel1");
                }
            }
        }

        /// <summary>
        /// Same rules as Tel1: mandatory, with no length limit.
        /// </summary>
        [DataMember()]
        [Required(AllowEmptyStrings=false)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string TelMobil
        {
            get
            {
                return this._telMobil;
            }
            set
            {
                if ((this._telMobil != value))
                {
                    this.RaiseDataMemberChanging("TelMobil");
                    this.ValidateProperty("TelMobil", value);
                    this._telMobil = value;
                    this.RaiseDataMemberChanged("TelMobil");
                }
            }
        }

        /// <summary>
        /// Identity is the RessId key, returned as a boxed int.
        /// </summary>
        public override object GetIdentity()
        {
            return this._ressId;
        }
        /// <summary>
        /// Unlike the other types, this returns RessNavn directly, so a contact whose name has not
        /// been set yields null rather than an empty string.
        /// </summary>
        public override string ToString()
        {
            return RessNavn;
        }
    }
}



namespace WorkBook.Server.Services.Topbar.JobProperty
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;

    /// <summary>
    /// Product entity with a supplied integer key and a required name.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Topbar.JobProperty")]
    public sealed class CustomerProduct : Entity
    {

        private int _productId;

        private string _productName;

        public CustomerProduct()
        {
        }

        /// <summary>
        /// Key settable as an initial value only. Its setter raises a plain property change with no
        /// changing step.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int ProductId
        {
            get
            {
                return this._productId;
            }
            set
            {
                if ((this._productId != value))
                {
                    this.ValidateProperty("ProductId", value);
                    this._productId = value;
                    this.RaisePropertyChanged("ProductId");
                }
            }
        }

        /// <summary>
        /// Required with blank values rejected, and no length limit.
        /// </summary>
        [DataMember()]
        [Required(AllowEmptyStrings=false)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string ProductName
        {
            get
            {
                return this._productName;
            }
            set
            {
                if ((this._productName != value))
                {
                    this.RaiseDataMemberChanging("ProductName");
                    this.ValidateProperty("ProductName", value);
                    this._productName = value;
                    this.RaiseDataMemberChanged("ProductName");
                }
            }
        }

        /// <summary>
        /// Identity is the ProductId key.
        /// </summary>
        public override object GetIdentity()
        {
            return this._productId;
        }
        /// <summary>
        /// Falls back to an empty string when the name is null or empty.
        /// </summary>
        public override string ToString()
        {
            if (!string.IsNullOrEmpty(ProductName))
                return ProductName;
            else
                return string.Empty;
        }
    }
}



namespace WorkBook.Server.Services.Topbar.JobProperty
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;

    /// <summary>
    /// Same member layout as CustGrp, except that the title is optional here.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Topbar.JobProperty")]
    public sealed class CustSegment : Entity
    {

        private int _custSegmentId;

        private string _title;

        private Nullable<DateTime> _updateDate;

        private Nullable<int> _updateResId;

        private Nullable<int> _updateType;

        public CustSegment()
        {
        }

        /// <summary>
        /// Database-generated key, editable only as an initial value, and set through the plain
        /// notification path.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int CustSegmentId
        {
            get
            {
                return this._custSegmentId;
            }
            set
            {
                if ((this._custSegmentId != value))
                {
                    this.ValidateProperty("CustSegmentId", value);
                    this._custSegmentId = value;
                    this.RaisePropertyChanged("CustSegmentId");
                }
            }
        }

        /// <summary>
        /// Unlike CustGrp.Title there is no Required attribute, so null passes validation. Values
        /// over 200 characters still fail.
        /// </summary>
        [DataMember()]
        [StringLength(200)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        /// Nullable timestamp following the standard change sequence.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<DateTime> UpdateDate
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

        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> UpdateResId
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
        /// Nullable int without range validation.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> UpdateType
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
        /// Identity is the integer key, which stays 0 until it is assigned.
        /// </summary>
        public override object GetIdentity()
        {
            return this._custSegmentId;
        }

        /// <summary>
        /// Returns the title, or an empty string when the optional title is null or empty.
        /// </summary>
        public override string ToString()
        {
            if (!string.IsNullOrEmpty(Title))
                return Title;
            else
                return string.Empty;
        }
    }
}

#pragma warning restore 1591
