/*
 * Models one Contact record as a WCF RIA Services client entity keyed by the database identity
 * RessID. It carries name, address, postal, phone, e-mail and several other address strings, plus
 * a nullable link to a Country. Scalar setters share one pattern: return early on an equal value,
 * raise DataMemberChanging, validate against the property's annotations, store, then raise
 * DataMemberChanged; RessID raises only PropertyChanged. Nullable setters compare both the value
 * and HasValue, so a move between null and 0 counts as a change. The Country property resolves
 * lazily through an EntityRef that matches CountryCountyId against Country.CountryId, and its
 * setter maintains the Country's Contact back-reference.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;


namespace WorkBook.Server.Services.FinanceAdministrator.Subscription
{
    /// <summary>
    /// The DataContract namespace fixes the serialized names that both ends of the service must
    /// agree on; changing it changes the wire contract.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.Subscription")]
    public sealed class Contact : Entity
    {
        private string _adrL1;
        
        private string _adrL2;
        
        /// <summary>
        /// This field is created lazily in the Country getter and stays null until Country is first
        /// read or set.
        /// </summary>
        private EntityRef<Country> _country;
        
        /// <summary>
        /// FilterCountry compares this value with Country.CountryId; a null here matches only a
        /// Country whose CountryId is also null.
        /// </summary>
        private Nullable<int> _countryCountyId;
        
        private string _email;
        
        private string _faceBookAddress;
        
        private string _landekodeID;
        
        private string _linkedInURI;
        
        private Nullable<int> _parentResId;
        
        private string _postKodeID;
        
        private string _postTitle;
        
        private bool _ressAktiv;
        
        private int _ressID;
        
        private string _ressNavn;
        
        /// <summary>
        /// A ushort, so RessTypeID ranges from 0 to 65535.
        /// </summary>
        private ushort _ressTypeID;
        
        private string _skypeAddress;
        
        private string _tel1;
        
        private string _telMobil;
        
        private string _twitterAddress;
        
        /// <summary>
        /// RoundtripOriginal without ConcurrencyCheck: the original value goes back to the server
        /// with an update but is not marked as a concurrency member.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdrL1
        {
            get
            {
                return this._adrL1;
            }
            set
            {
                if ((this._adrL1 != value))
                {
                    // Raising DataMemberChanging before validation lets the base Entity snapshot
                    // the original AdrL1 before it is overwritten.
                    this.RaiseDataMemberChanging("AdrL1");
                    this.ValidateProperty("AdrL1", value);
                    this._adrL1 = value;
                    this.RaiseDataMemberChanged("AdrL1");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        /// <summary>
        /// Association Contact_Country ties this entity's CountryCountyId to Country.CountryId. No
        /// IsForeignKey is given, so this side is not marked as holding the foreign key.
        /// </summary>
        [System.ComponentModel.DataAnnotations.AssociationAttribute("Contact_Country", "CountryCountyId", "CountryId")]
        public Country Country
        {
            get
            {
                // The EntityRef is built on first access, with FilterCountry as its match rule.
                if ((this._country == null))
                {
                    this._country = new EntityRef<Country>(this, "Country", this.FilterCountry);
                }
                return this._country.Entity;
            }
            set
            {
                // Reading through the getter makes sure _country exists before its Entity is set
                // below.
                Country previous = this.Country;
                if ((previous != value))
                {
                    this.ValidateProperty("Country", value);
                    if ((previous != null))
                    {
                        // The previous Country is detached on both sides: this reference is
                        // cleared and that Country's Contact is set to null.
                        this._country.Entity = null;
                        previous.Contact = null;
                    }
                    // Only the reference changes here; this setter does not write CountryCountyId.
                    this._country.Entity = value;
                    if ((value != null))
                    {
                        // The back-reference makes the new Country's Contact point at this
                        // instance.
                        value.Contact = this;
                    }
                    this.RaisePropertyChanged("Country");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> CountryCountyId
        {
            get
            {
                return this._countryCountyId;
            }
            set
            {
                // Value and HasValue are compared together. Going from null to 0 gives equal
                // defaults (0 and 0) but a different HasValue, so it counts as a change; going
                // from 5 to 5 does not.
                if (((this._countryCountyId.GetValueOrDefault() != value.GetValueOrDefault()) 
                            || (this._countryCountyId.HasValue != value.HasValue)))
                {
                    this.RaiseDataMemberChanging("CountryCountyId");
                    this.ValidateProperty("CountryCountyId", value);
                    this._countryCountyId = value;
                    this.RaiseDataMemberChanged("CountryCountyId");
                }
            }
        }
        
        /// <summary>
        /// Email is a concurrency member limited to 255 characters; none of its annotations checks
        /// the address format.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        /// No StringLength here, so client validation accepts a value of any length.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FaceBookAddress
        {
            get
            {
                return this._faceBookAddress;
            }
            set
            {
                if ((this._faceBookAddress != value))
                {
                    this.RaiseDataMemberChanging("FaceBookAddress");
                    this.ValidateProperty("FaceBookAddress", value);
                    this._faceBookAddress = value;
                    this.RaiseDataMemberChanged("FaceBookAddress");
                }
            }
        }
        
        /// <summary>
        /// StringLength(5): a six-character value fails validation.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(5)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LandekodeID
        {
            get
            {
                return this._landekodeID;
            }
            set
            {
                if ((this._landekodeID != value))
                {
                    this.RaiseDataMemberChanging("LandekodeID");
                    this.ValidateProperty("LandekodeID", value);
                    this._landekodeID = value;
                    this.RaiseDataMemberChanged("LandekodeID");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LinkedInURI
        {
            get
            {
                return this._linkedInURI;
            }
            set
            {
                if ((this._linkedInURI != value))
                {
                    this.RaiseDataMemberChanging("LinkedInURI");
                    this.ValidateProperty("LinkedInURI", value);
                    this._linkedInURI = value;
                    this.RaiseDataMemberChanged("LinkedInURI");
                }
            }
        }
        
        /// <summary>
        /// ParentResId is nullable and a concurrency member; null stays distinct from 0 through the
        /// HasValue check in the setter.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> ParentResId
        {
            get
            {
                return this._parentResId;
            }
            set
            {
                if (((this._parentResId.GetValueOrDefault() != value.GetValueOrDefault()) 
                            || (this._parentResId.HasValue != value.HasValue)))
                {
                    this.RaiseDataMemberChanging("ParentResId");
                    this.ValidateProperty("ParentResId", value);
                    this._parentResId = value;
                    this.RaiseDataMemberChanged("ParentResId");
                }
            }
        }
        
        /// <summary>
        /// PostKodeID is limited to 50 characters.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PostKodeID
        {
            get
            {
                return this._postKodeID;
            }
            set
            {
                if ((this._postKodeID != value))
                {
                    this.RaiseDataMemberChanging("PostKodeID");
                    this.ValidateProperty("PostKodeID", value);
                    this._postKodeID = value;
                    this.RaiseDataMemberChanged("PostKodeID");
                }
            }
        }
        
        /// <summary>
        /// PostTitle is a concurrency member but has no StringLength, so the client does not check
        /// its length.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PostTitle
        {
            get
            {
                return this._postTitle;
            }
            set
            {
                if ((this._postTitle != value))
                {
                    this.RaiseDataMemberChanging("PostTitle");
                    this.ValidateProperty("PostTitle", value);
                    this._postTitle = value;
                    this.RaiseDataMemberChanged("PostTitle");
                }
            }
        }
        
        /// <summary>
        /// RessAktiv is a concurrency member, so its original value is part of the concurrency data
        /// sent with an update.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool RessAktiv
        {
            get
            {
                return this._ressAktiv;
            }
            set
            {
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
        /// RessID is the only key of Contact. The database assigns it as an identity on insert, and
        /// Editable(false, AllowInitialValue=true) allows it to be set once.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        public int RessID
        {
            get
            {
                return this._ressID;
            }
            set
            {
                if ((this._ressID != value))
                {
                    this.ValidateProperty("RessID", value);
                    this._ressID = value;
                    // Only PropertyChanged is raised, so assigning the key is not recorded as an
                    // edit.
                    this.RaisePropertyChanged("RessID");
                }
            }
        }
        
        /// <summary>
        /// RessNavn is the only Required property of Contact. A null, empty or whitespace-only
        /// value fails validation, and so does one longer than 255 characters.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        /// RessTypeID is a concurrency member; because it is a ushort, an int such as 70000 can
        /// only be assigned through an explicit cast.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ushort RessTypeID
        {
            get
            {
                return this._ressTypeID;
            }
            set
            {
                if ((this._ressTypeID != value))
                {
                    this.RaiseDataMemberChanging("RessTypeID");
                    this.ValidateProperty("RessTypeID", value);
                    this._ressTypeID = value;
                    this.RaiseDataMemberChanged("RessTypeID");
                }
            }
        }
        
        /// <summary>
        /// None of SkypeAddress's annotations limits its length.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SkypeAddress
        {
            get
            {
                return this._skypeAddress;
            }
            set
            {
                if ((this._skypeAddress != value))
                {
                    this.RaiseDataMemberChanging("SkypeAddress");
                    this.ValidateProperty("SkypeAddress", value);
                    this._skypeAddress = value;
                    this.RaiseDataMemberChanged("SkypeAddress");
                }
            }
        }
        
        /// <summary>
        /// Tel1 is limited to 255 characters.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        /// TelMobil is limited to 255 characters.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        /// TwitterAddress has no length limit among its annotations.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TwitterAddress
        {
            get
            {
                return this._twitterAddress;
            }
            set
            {
                if ((this._twitterAddress != value))
                {
                    this.RaiseDataMemberChanging("TwitterAddress");
                    this.ValidateProperty("TwitterAddress", value);
                    this._twitterAddress = value;
                    this.RaiseDataMemberChanged("TwitterAddress");
                }
            }
        }
        
        /// <summary>
        /// A Country matches when both ids are null or both hold the same number. CountryId null
        /// with CountryCountyId null matches; CountryId 0 with CountryCountyId null does not,
        /// because the defaults agree (0 and 0) but HasValue differs.
        /// </summary>
        private bool FilterCountry(Country entity)
        {
            return ((entity.CountryId.GetValueOrDefault() == this.CountryCountyId.GetValueOrDefault()) 
                        && (entity.CountryId.HasValue == this.CountryCountyId.HasValue));
        }

        /// <summary>
        /// Возращает уникальное свойтсво ключа для объекта.
        /// </summary>
        /// <returns></returns>
        public override object GetIdentity()
        {
            // The identity is the int RessID alone; a new Contact reports 0 until the database
            // assigns the identity on insert.
            return _ressID;
        }
    }
}
