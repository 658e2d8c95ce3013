/*
 * Holds one record as a WCF RIA Services client entity, serialized by data contract and
 * change-tracked through the Entity base class. Every property keeps its value in a private
 * backing field. Every non-key setter runs the same steps: it returns early when the value is
 * unchanged, raises the data-member changing notification, validates the new value against the
 * property's attributes, writes the field and then raises the data-member changed notification.
 * The RessID key skips that changing/changed pair and raises only a property-changed notification.
 * GetIdentity hands RessID to the framework to tell instances apart, and ToString returns
 * RessNavn.
 */
namespace WorkBook.Server.Services.Selvovo
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;

    /// <summary>
    /// Sealed, so no subclass can alter the setter sequence. Every data property carries
    /// RoundtripOriginal, so its original value is sent back to the server along with an update.
    /// None of them carries ConcurrencyCheck.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Selvovo")]
    public sealed class RessSimple : global::System.ServiceModel.DomainServices.Client.Entity
    {
        /// <summary>
        /// Does no work of its own. Strings and nullable ints start as null, the bools as false,
        /// and RessID and RessTypeID as 0. RessNavn therefore holds no value, which its Required
        /// attribute rejects, until a name is assigned.
        /// </summary>
        public RessSimple()
        {
        }
        
        /// <summary>
        /// StringLength(255) lets null through but rejects longer text: a 255-character address
        /// passes validation and a 256-character one does not.
        /// </summary>
        [DataMember()]
        [StringLength(255)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        public string AdrL1
        {
            get
            {
                // The getter returns the field directly and raises nothing; all notification and
                // validation work sits in the setter.
                return this._adrL1;
            }
            set
            {
                // String != compares content, so assigning another string instance with the same
                // characters raises no notifications and runs no validation.
                if ((this._adrL1 != value))
                {
                    // The changing notification comes first so the base class can do its change
                    // tracking while the old value is still in the field.
                    this.RaiseDataMemberChanging("AdrL1");
                    // Validation runs before the write. If it throws, the field keeps its previous
                    // value and no changed notification is raised.
                    this.ValidateProperty("AdrL1", value);
                    this._adrL1 = value;
                    // Raised only after the write, so listeners that read AdrL1 in response see
                    // the new text.
                    this.RaiseDataMemberChanged("AdrL1");
                }
            }
        }
        private string _adrL1;

        /// <summary>
        /// Nullable, so the != check below is the lifted comparison: going from null to 0 counts as
        /// a change and raises notifications, while null to null does not.
        /// </summary>
        [DataMember()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        public Nullable<int> BranchekodeID
        {
            get
            {
                return this._branchekodeID;
            }
            set
            {
                if ((this._branchekodeID != value))
                {
                    this.RaiseDataMemberChanging("BranchekodeID");
                    this.ValidateProperty("BranchekodeID", value);
                    this._branchekodeID = value;
                    this.RaiseDataMemberChanged("BranchekodeID");
                }
            }
        }
        private Nullable<int> _branchekodeID;

        /// <summary>
        /// Capped at 200 characters rather than 255 like the address, email and phone fields, so a
        /// 201-character value fails validation.
        /// </summary>
        [DataMember()]
        [StringLength(200)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        public string ByNavn
        {
            get
            {
                return this._byNavn;
            }
            set
            {
                if ((this._byNavn != value))
                {
                    this.RaiseDataMemberChanging("ByNavn");
                    this.ValidateProperty("ByNavn", value);
                    this._byNavn = value;
                    this.RaiseDataMemberChanged("ByNavn");
                }
            }
        }
        private string _byNavn;

        /// <summary>
        /// No StringLength here, so text of any length passes client-side validation; only
        /// RoundtripOriginal applies.
        /// </summary>
        [DataMember()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        public string CompanyName
        {
            get
            {
                return this._companyName;
            }
            set
            {
                if ((this._companyName != value))
                {
                    this.RaiseDataMemberChanging("CompanyName");
                    this.ValidateProperty("CompanyName", value);
                    this._companyName = value;
                    this.RaiseDataMemberChanged("CompanyName");
                }
            }
        }
        private string _companyName;

        /// <summary>
        /// Plain nullable int with no range or required attribute, so any int or null is accepted.
        /// </summary>
        [DataMember()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        public Nullable<int> CompId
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
        private Nullable<int> _compId;

        /// <summary>
        /// CountryCountyId and CountryStateId below are independent nullable ints; nothing in this
        /// class keeps them consistent with each other or with LandekodeID.
        /// </summary>
        [DataMember()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        public Nullable<int> CountryCountyId
        {
            get
            {
                return this._countryCountyId;
            }
            set
            {
                if ((this._countryCountyId != value))
                {
                    this.RaiseDataMemberChanging("CountryCountyId");
                    this.ValidateProperty("CountryCountyId", value);
                    this._countryCountyId = value;
                    this.RaiseDataMemberChanged("CountryCountyId");
                }
            }
        }
        private Nullable<int> _countryCountyId;

        [DataMember()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        public Nullable<int> CountryStateId
        {
            get
            {
                return this._countryStateId;
            }
            set
            {
                if ((this._countryStateId != value))
                {
                    this.RaiseDataMemberChanging("CountryStateId");
                    this.ValidateProperty("CountryStateId", value);
                    this._countryStateId = value;
                    this.RaiseDataMemberChanged("CountryStateId");
                }
            }
        }
        private Nullable<int> _countryStateId;

        /// <summary>
        /// Like CompanyName, this carries no length limit on the client.
        /// </summary>
        [DataMember()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        public string CustomerName
        {
            get
            {
                return this._customerName;
            }
            set
            {
                if ((this._customerName != value))
                {
                    this.RaiseDataMemberChanging("CustomerName");
                    this.ValidateProperty("CustomerName", value);
                    this._customerName = value;
                    this.RaiseDataMemberChanged("CustomerName");
                }
            }
        }
        private string _customerName;

        /// <summary>
        /// Only the length is checked by the attributes here, so text in any format up to 255
        /// characters passes.
        /// </summary>
        [DataMember()]
        [StringLength(255)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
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
        private string _email;

        /// <summary>
        /// This and the other social address properties, along with Webadr, have no StringLength
        /// attribute, so their length is not limited on the client.
        /// </summary>
        [DataMember()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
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
        private string _faceBookAddress;

        [DataMember()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        public string GooglePlusAddress
        {
            get
            {
                return this._googlePlusAddress;
            }
            set
            {
                if ((this._googlePlusAddress != value))
                {
                    this.RaiseDataMemberChanging("GooglePlusAddress");
                    this.ValidateProperty("GooglePlusAddress", value);
                    this._googlePlusAddress = value;
                    this.RaiseDataMemberChanged("GooglePlusAddress");
                }
            }
        }
        private string _googlePlusAddress;

        /// <summary>
        /// The bool starts false. Assigning false to a new instance is therefore stopped by the
        /// equality guard and raises nothing, and the same holds for LevVis, RessAktiv and RessUse.
        /// </summary>
        [DataMember()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        public bool IsFavourite
        {
            get
            {
                return this._isFavourite;
            }
            set
            {
                if ((this._isFavourite != value))
                {
                    this.RaiseDataMemberChanging("IsFavourite");
                    this.ValidateProperty("IsFavourite", value);
                    this._isFavourite = value;
                    this.RaiseDataMemberChanged("IsFavourite");
                }
            }
        }
        private bool _isFavourite;

        /// <summary>
        /// The tightest limit in the class: a five-character value passes and a six-character value
        /// fails validation.
        /// </summary>
        [DataMember()]
        [StringLength(5)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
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
        private string _landekodeID;

        [DataMember()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        public bool LevVis
        {
            get
            {
                return this._levVis;
            }
            set
            {
                if ((this._levVis != value))
                {
                    this.RaiseDataMemberChanging("LevVis");
                    this.ValidateProperty("LevVis", value);
                    this._levVis = value;
                    this.RaiseDataMemberChanged("LevVis");
                }
            }
        }
        private bool _levVis;

        [DataMember()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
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
        private string _linkedInURI;

        /// <summary>
        /// Nullable int with no association declared here, so this class stores it as a bare number
        /// and never resolves it to another entity.
        /// </summary>
        [DataMember()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        public Nullable<int> ParentResId
        {
            get
            {
                return this._parentResId;
            }
            set
            {
                if ((this._parentResId != value))
                {
                    this.RaiseDataMemberChanging("ParentResId");
                    this.ValidateProperty("ParentResId", value);
                    this._parentResId = value;
                    this.RaiseDataMemberChanged("ParentResId");
                }
            }
        }
        private Nullable<int> _parentResId;

        /// <summary>
        /// Kept as text of up to 50 characters, so a value such as 0800 keeps its leading zero.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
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
        private string _postKodeID;

        /// <summary>
        /// Limited to 50 characters, the same cap as PostKodeID and UserLogin.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        public string ResInitials
        {
            get
            {
                return this._resInitials;
            }
            set
            {
                if ((this._resInitials != value))
                {
                    this.RaiseDataMemberChanging("ResInitials");
                    this.ValidateProperty("ResInitials", value);
                    this._resInitials = value;
                    this.RaiseDataMemberChanged("ResInitials");
                }
            }
        }
        private string _resInitials;

        [DataMember()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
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
        private bool _ressAktiv;

        /// <summary>
        /// Primary key of the entity. DatabaseGenerated(Identity) marks it as assigned by the
        /// database. Editable(false, AllowInitialValue=true) allows it to be set on a new instance
        /// but not edited afterwards.
        /// </summary>
        [Key()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [EditableAttribute(false, AllowInitialValue=true)]
        [DataMember()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        public int RessID
        {
            get
            {
                return this._ressID;
            }
            set
            {
                // Unlike the data setters, this one never calls RaiseDataMemberChanging or
                // RaiseDataMemberChanged. After the guard it only validates, writes and raises a
                // plain property-changed notification.
                if ((this._ressID != value))
                {
                    // Validation still runs before the key is written, even though no changing
                    // notification comes first.
                    this.ValidateProperty("RessID", value);
                    this._ressID = value;
                    this.RaisePropertyChanged("RessID");
                }
            }
        }
        private int _ressID;

        /// <summary>
        /// The only Required property in the class. Null, an empty string and whitespace alone are
        /// rejected, at most 255 characters are allowed, and ToString returns this value.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(255)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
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
        private string _ressNavn;

        /// <summary>
        /// A short, so it holds -32768 to 32767 and defaults to 0. It has no attributes beyond
        /// DataMember and RoundtripOriginal, so 0 passes validation.
        /// </summary>
        [DataMember()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        public short RessTypeID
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
        private short _ressTypeID;

        [DataMember()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        public bool RessUse
        {
            get
            {
                return this._ressUse;
            }
            set
            {
                if ((this._ressUse != value))
                {
                    this.RaiseDataMemberChanging("RessUse");
                    this.ValidateProperty("RessUse", value);
                    this._ressUse = value;
                    this.RaiseDataMemberChanged("RessUse");
                }
            }
        }
        private bool _ressUse;

        [DataMember()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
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
        private string _skypeAddress;

        /// <summary>
        /// The attribute order differs from Tel2 and TelMobil, but the effect is the same: at most
        /// 255 characters.
        /// </summary>
        [DataMember()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [StringLength(255)]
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
        private string _tel1;

        /// <summary>
        /// Tel2 and TelMobil share Tel1's 255-character cap, and none of the three checks which
        /// characters are used.
        /// </summary>
        [DataMember()]
        [StringLength(255)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        public string Tel2
        {
            get
            {
                return this._tel2;
            }
            set
            {
                if ((this._tel2 != value))
                {
                    this.RaiseDataMemberChanging("Tel2");
                    this.ValidateProperty("Tel2", value);
                    this._tel2 = value;
                    this.RaiseDataMemberChanged("Tel2");
                }
            }
        }
        private string _tel2;

        [DataMember()]
        [StringLength(255)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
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
        private string _telMobil;

        [DataMember()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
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
        private string _twitterAddress;

        /// <summary>
        /// Shares the 50-character limit, so a 51-character login fails validation.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        public string UserLogin
        {
            get
            {
                return this._userLogin;
            }
            set
            {
                if ((this._userLogin != value))
                {
                    this.RaiseDataMemberChanging("UserLogin");
                    this.ValidateProperty("UserLogin", value);
                    this._userLogin = value;
                    this.RaiseDataMemberChanged("UserLogin");
                }
            }
        }
        private string _userLogin;

        [DataMember()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        public string UserPW
        {
            get
            {
                return this._userPW;
            }
            set
            {
                if ((this._userPW != value))
                {
                    this.RaiseDataMemberChanging("UserPW");
                    this.ValidateProperty("UserPW", value);
                    this._userPW = value;
                    this.RaiseDataMemberChanged("UserPW");
                }
            }
        }
        private string _userPW;

        [DataMember()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        public string Webadr
        {
            get
            {
                return this._webadr;
            }
            set
            {
                if ((this._webadr != value))
                {
                    this.RaiseDataMemberChanging("Webadr");
                    this.ValidateProperty("Webadr", value);
                    this._webadr = value;
                    this.RaiseDataMemberChanged("Webadr");
                }
            }
        }
        private string _webadr;

        [DataMember()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        public string YouTubeChannelAddress
        {
            get
            {
                return this._youTubeChannelAddress;
            }
            set
            {
                if ((this._youTubeChannelAddress != value))
                {
                    this.RaiseDataMemberChanging("YouTubeChannelAddress");
                    this.ValidateProperty("YouTubeChannelAddress", value);
                    this._youTubeChannelAddress = value;
                    this.RaiseDataMemberChanged("YouTubeChannelAddress");
                }
            }
        }
        private string _youTubeChannelAddress;
        
        /// <summary>
        /// Returns the value of the identity properties for this object.
        /// </summary>
        /// <returns>The value of the identity property of this object.</returns>
        public override object GetIdentity()
        {
            // Returns the boxed RessID read straight from the field; an instance whose key was
            // never set reports 0.
            return this._ressID;
        }

        /// <summary>
        /// Returns a string representation for this object.
        /// </summary>
        /// <returns>A string that represents this object.</returns>
        public override string ToString()
        {
            // Returns RessNavn unchanged, so a new instance that has no name yet gives null rather
            // than an empty string.
            return this.RessNavn;
        }
    }
}
