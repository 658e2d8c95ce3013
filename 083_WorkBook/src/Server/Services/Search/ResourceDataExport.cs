/*
 * Models one resource record as a client-side WCF RIA Services entity, with twenty-five
 * serializable properties, each backed by a private field. Every setter follows the same path. If
 * the new value equals the stored one it does nothing. Otherwise it sends a notification, runs the
 * data-annotation validation for that property, writes the field and sends a second notification.
 * N01ResourceId is the key, and GetIdentity returns that same field, so the entity's identity
 * follows the id. Every property is marked for concurrency checking and for round-tripping its
 * original value, so the loaded values go back together with any change.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Server.Services.Search
{
    /// <summary>
    /// The data contract namespace decides the XML namespace used when this type is serialized, so
    /// it has to match the contract on the other end of the service; if it is changed, incoming
    /// data no longer maps onto these members.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Search")]
    public sealed class ResourceDataExport : Entity
    {
        #region Constructor.
    
        /// <summary>
        /// Leaves every backing field at its default: the id and N24ResourceTypeId are 0, all
        /// strings and N10Sex are null, and N23IsActive is false. A freshly constructed instance
        /// therefore fails the Required rule on N02ResourceName until a name is assigned.
        /// </summary>
        public ResourceDataExport()
        {
        }
    
        #endregion
    
        #region Entity implmentation.
    
        /// <summary>
        /// Property 'N01ResourceId'.
        /// </summary>
        [DataMember]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int N01ResourceId
        {
            get
            {
                return _n01ResourceId;
            }
            set
            {
                // The key setter is the only one that raises plain PropertyChanged instead of the
                // data-member changing/changed pair, and Editable(false, AllowInitialValue=true)
                // marks the id as settable as an initial value but not editable afterwards.
                if (_n01ResourceId != value)
                {
                    // Validation runs before the field is written, so the attribute checks see the
                    // incoming value rather than the old one.
                    ValidateProperty("N01ResourceId", value);
                    _n01ResourceId = value;
                    RaisePropertyChanged("N01ResourceId");
                }
            }
        }
        /// <summary>
        /// Holds the key value, which GetIdentity also returns, so whatever is stored here is the
        /// entity's identity.
        /// </summary>
        private int _n01ResourceId;
    
        /// <summary>
        /// Property 'N02ResourceName'.
        /// </summary>
        [DataMember]
        [Required()]
        [StringLength(255)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string N02ResourceName
        {
            get
            {
                return _n02ResourceName;
            }
            set
            {
                // String != compares contents, not references, so assigning an equal string from a
                // different source raises no notifications and skips validation; null versus null
                // also counts as unchanged.
                if (_n02ResourceName != value)
                {
                    // The changing notification comes before validation and the write, so the
                    // entity can still see the old value when it records the change.
                    RaiseDataMemberChanging("N02ResourceName");
                    // The name is both Required and limited to 255 characters: a 300-character
                    // name fails the length rule, and null or an empty string fails Required.
                    ValidateProperty("N02ResourceName", value);
                    _n02ResourceName = value;
                    // The changed notification is raised only after the field holds the new value,
                    // so listeners reading the property get the updated name.
                    RaiseDataMemberChanged("N02ResourceName");
                }
            }
        }
        /// <summary>
        /// The name has no default text, so it starts as null.
        /// </summary>
        private string _n02ResourceName;
    
        /// <summary>
        /// Property 'N03ResourceInitials'.
        /// </summary>
        [DataMember]
        [StringLength(50)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string N03ResourceInitials
        {
            get
            {
                return _n03ResourceInitials;
            }
            set
            {
                // Initials may be null because the property has no Required attribute, and a value
                // longer than 50 characters, for example 51, fails the length check.
                if (_n03ResourceInitials != value)
                {
                    RaiseDataMemberChanging("N03ResourceInitials");
                    ValidateProperty("N03ResourceInitials", value);
                    _n03ResourceInitials = value;
                    RaiseDataMemberChanged("N03ResourceInitials");
                }
            }
        }
        private string _n03ResourceInitials;
    
        /// <summary>
        /// Property 'N04ParentResourceName'.
        /// </summary>
        [DataMember]
        [StringLength(255)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string N04ParentResourceName
        {
            get
            {
                return _n04ParentResourceName;
            }
            set
            {
                // The parent resource name is kept here as plain text, limited to 255 characters
                // and optional. No reference to another entity is stored.
                if (_n04ParentResourceName != value)
                {
                    RaiseDataMemberChanging("N04ParentResourceName");
                    ValidateProperty("N04ParentResourceName", value);
                    _n04ParentResourceName = value;
                    RaiseDataMemberChanged("N04ParentResourceName");
                }
            }
        }
        private string _n04ParentResourceName;
    
        /// <summary>
        /// Property 'N05Tel1'.
        /// </summary>
        [DataMember]
        [StringLength(255)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string N05Tel1
        {
            get
            {
                return _n05Tel1;
            }
            set
            {
                // The phone fields are free-form strings up to 255 characters, so nothing here
                // checks digits or format.
                if (_n05Tel1 != value)
                {
                    RaiseDataMemberChanging("N05Tel1");
                    ValidateProperty("N05Tel1", value);
                    _n05Tel1 = value;
                    RaiseDataMemberChanged("N05Tel1");
                }
            }
        }
        private string _n05Tel1;
    
        /// <summary>
        /// Property 'N06Tel2'.
        /// </summary>
        [DataMember]
        [StringLength(255)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string N06Tel2
        {
            get
            {
                return _n06Tel2;
            }
            set
            {
                if (_n06Tel2 != value)
                {
                    RaiseDataMemberChanging("N06Tel2");
                    ValidateProperty("N06Tel2", value);
                    _n06Tel2 = value;
                    RaiseDataMemberChanged("N06Tel2");
                }
            }
        }
        private string _n06Tel2;
    
        /// <summary>
        /// Property 'N07TelMobil'.
        /// </summary>
        [DataMember]
        [StringLength(255)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string N07TelMobil
        {
            get
            {
                return _n07TelMobil;
            }
            set
            {
                if (_n07TelMobil != value)
                {
                    RaiseDataMemberChanging("N07TelMobil");
                    ValidateProperty("N07TelMobil", value);
                    _n07TelMobil = value;
                    RaiseDataMemberChanged("N07TelMobil");
                }
            }
        }
        private string _n07TelMobil;
    
        /// <summary>
        /// Property 'N08Webadr'.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string N08Webadr
        {
            get
            {
                return _n08Webadr;
            }
            set
            {
                // The web address has no StringLength attribute, so validation puts no length
                // limit on it, and any string, including null, passes.
                if (_n08Webadr != value)
                {
                    RaiseDataMemberChanging("N08Webadr");
                    ValidateProperty("N08Webadr", value);
                    _n08Webadr = value;
                    RaiseDataMemberChanged("N08Webadr");
                }
            }
        }
        private string _n08Webadr;
    
        /// <summary>
        /// Property 'N09Email'.
        /// </summary>
        [DataMember]
        [StringLength(255)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string N09Email
        {
            get
            {
                return _n09Email;
            }
            set
            {
                if (_n09Email != value)
                {
                    RaiseDataMemberChanging("N09Email");
                    ValidateProperty("N09Email", value);
                    _n09Email = value;
                    RaiseDataMemberChanged("N09Email");
                }
            }
        }
        private string _n09Email;
    
        /// <summary>
        /// Property 'N10Sex'.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> N10Sex
        {
            get
            {
                return _n10Sex;
            }
            set
            {
                // Nullable<int> uses lifted comparison: null to null counts as unchanged and skips
                // everything, while null to 0, or 0 to null, counts as a change and runs the full
                // notify-validate-store path.
                if (_n10Sex != value)
                {
                    RaiseDataMemberChanging("N10Sex");
                    ValidateProperty("N10Sex", value);
                    _n10Sex = value;
                    RaiseDataMemberChanged("N10Sex");
                }
            }
        }
        /// <summary>
        /// Null is a distinct state here, separate from any number, and it is the value a new
        /// instance starts with.
        /// </summary>
        private Nullable<int> _n10Sex;
    
        /// <summary>
        /// Property 'N11LinkedInURI'.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string N11LinkedInURI
        {
            get
            {
                return _n11LinkedInURI;
            }
            set
            {
                // As with the web address, the LinkedIn, Skype, Twitter and Facebook values carry
                // no length attribute and no Required attribute, so only the concurrency and
                // round-trip markers apply.
                if (_n11LinkedInURI != value)
                {
                    RaiseDataMemberChanging("N11LinkedInURI");
                    ValidateProperty("N11LinkedInURI", value);
                    _n11LinkedInURI = value;
                    RaiseDataMemberChanged("N11LinkedInURI");
                }
            }
        }
        private string _n11LinkedInURI;
    
        /// <summary>
        /// Property 'N12SkypeAddress'.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string N12SkypeAddress
        {
            get
            {
                return _n12SkypeAddress;
            }
            set
            {
                if (_n12SkypeAddress != value)
                {
                    RaiseDataMemberChanging("N12SkypeAddress");
                    ValidateProperty("N12SkypeAddress", value);
                    _n12SkypeAddress = value;
                    RaiseDataMemberChanged("N12SkypeAddress");
                }
            }
        }
        private string _n12SkypeAddress;
    
        /// <summary>
        /// Property 'N13TwitterAddress'.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string N13TwitterAddress
        {
            get
            {
                return _n13TwitterAddress;
            }
            set
            {
                if (_n13TwitterAddress != value)
                {
                    RaiseDataMemberChanging("N13TwitterAddress");
                    ValidateProperty("N13TwitterAddress", value);
                    _n13TwitterAddress = value;
                    RaiseDataMemberChanged("N13TwitterAddress");
                }
            }
        }
        private string _n13TwitterAddress;
    
        /// <summary>
        /// Property 'N14FaceBookAddress'.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string N14FaceBookAddress
        {
            get
            {
                return _n14FaceBookAddress;
            }
            set
            {
                if (_n14FaceBookAddress != value)
                {
                    // The Facebook value follows the same sequence as the other fields: notify
                    // changing, validate, store, notify changed.
                    RaiseDataMemberChanging("N14FaceBookAddress");
                    ValidateProperty("N14FaceBookAddress", value);
                    _n14FaceBookAddress = value;
                    RaiseDataMemberChanged("N14FaceBookAddress");
                }
            }
        }
        private string _n14FaceBookAddress;
    
        /// <summary>
        /// Property 'N15AddressLine1'.
        /// </summary>
        [DataMember]
        [StringLength(255)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string N15AddressLine1
        {
            get
            {
                return _n15AddressLine1;
            }
            set
            {
                if (_n15AddressLine1 != value)
                {
                    // Address lines are optional and each is limited to 255 characters, checked
                    // separately, so two lines of 200 characters each both pass.
                    RaiseDataMemberChanging("N15AddressLine1");
                    ValidateProperty("N15AddressLine1", value);
                    _n15AddressLine1 = value;
                    RaiseDataMemberChanged("N15AddressLine1");
                }
            }
        }
        private string _n15AddressLine1;
    
        /// <summary>
        /// Property 'N16AddressLine2'.
        /// </summary>
        [DataMember]
        [StringLength(255)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string N16AddressLine2
        {
            get
            {
                return _n16AddressLine2;
            }
            set
            {
                if (_n16AddressLine2 != value)
                {
                    RaiseDataMemberChanging("N16AddressLine2");
                    ValidateProperty("N16AddressLine2", value);
                    _n16AddressLine2 = value;
                    RaiseDataMemberChanged("N16AddressLine2");
                }
            }
        }
        private string _n16AddressLine2;
    
        /// <summary>
        /// Property 'N17PostCode'.
        /// </summary>
        [DataMember]
        [StringLength(50)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string N17PostCode
        {
            get
            {
                return _n17PostCode;
            }
            set
            {
                // The postcode limit is 50 characters, and the value stays a string, so leading
                // zeros and letters are kept as entered.
                if (_n17PostCode != value)
                {
                    RaiseDataMemberChanging("N17PostCode");
                    ValidateProperty("N17PostCode", value);
                    _n17PostCode = value;
                    RaiseDataMemberChanged("N17PostCode");
                }
            }
        }
        private string _n17PostCode;
    
        /// <summary>
        /// Property 'N18City'.
        /// </summary>
        [DataMember]
        [StringLength(200)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string N18City
        {
            get
            {
                return _n18City;
            }
            set
            {
                // City allows up to 200 characters, fewer than the 255 used by most other text
                // fields.
                if (_n18City != value)
                {
                    RaiseDataMemberChanging("N18City");
                    ValidateProperty("N18City", value);
                    _n18City = value;
                    RaiseDataMemberChanged("N18City");
                }
            }
        }
        private string _n18City;
    
        /// <summary>
        /// Property 'N19CountryCd'.
        /// </summary>
        [DataMember]
        [StringLength(10)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string N19CountryCd
        {
            get
            {
                return _n19CountryCd;
            }
            set
            {
                // The country code allows at most 10 characters. A code of 11 characters fails
                // validation, while the separate country name in N20CountryName may be up to 255.
                if (_n19CountryCd != value)
                {
                    RaiseDataMemberChanging("N19CountryCd");
                    ValidateProperty("N19CountryCd", value);
                    _n19CountryCd = value;
                    RaiseDataMemberChanged("N19CountryCd");
                }
            }
        }
        private string _n19CountryCd;
    
        /// <summary>
        /// Property 'N20CountryName'.
        /// </summary>
        [DataMember]
        [StringLength(255)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string N20CountryName
        {
            get
            {
                return _n20CountryName;
            }
            set
            {
                if (_n20CountryName != value)
                {
                    RaiseDataMemberChanging("N20CountryName");
                    ValidateProperty("N20CountryName", value);
                    _n20CountryName = value;
                    RaiseDataMemberChanged("N20CountryName");
                }
            }
        }
        private string _n20CountryName;
    
        /// <summary>
        /// Property 'N21BusinessCode'.
        /// </summary>
        [DataMember]
        [StringLength(128)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string N21BusinessCode
        {
            get
            {
                return _n21BusinessCode;
            }
            set
            {
                // The business code allows up to 128 characters and is optional, like every string
                // here except N02ResourceName.
                if (_n21BusinessCode != value)
                {
                    RaiseDataMemberChanging("N21BusinessCode");
                    ValidateProperty("N21BusinessCode", value);
                    _n21BusinessCode = value;
                    RaiseDataMemberChanged("N21BusinessCode");
                }
            }
        }
        private string _n21BusinessCode;
    
        /// <summary>
        /// Property 'N22BusinessName'.
        /// </summary>
        [DataMember]
        [StringLength(254)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string N22BusinessName
        {
            get
            {
                return _n22BusinessName;
            }
            set
            {
                // The business name limit is 254 characters, one fewer than the neighbouring
                // fields, so a 255-character value that passes elsewhere fails here.
                if (_n22BusinessName != value)
                {
                    RaiseDataMemberChanging("N22BusinessName");
                    ValidateProperty("N22BusinessName", value);
                    _n22BusinessName = value;
                    RaiseDataMemberChanged("N22BusinessName");
                }
            }
        }
        private string _n22BusinessName;
    
        /// <summary>
        /// Property 'N23IsActive'.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool N23IsActive
        {
            get
            {
                return _n23IsActive;
            }
            set
            {
                // For a bool the comparison only lets real flips through: setting true on an
                // entity already true raises no notifications.
                if (_n23IsActive != value)
                {
                    RaiseDataMemberChanging("N23IsActive");
                    ValidateProperty("N23IsActive", value);
                    _n23IsActive = value;
                    RaiseDataMemberChanged("N23IsActive");
                }
            }
        }
        /// <summary>
        /// Defaults to false, so a new instance reads as inactive until the flag is set.
        /// </summary>
        private bool _n23IsActive;
    
        /// <summary>
        /// Property 'N24ResourceTypeId'.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public short N24ResourceTypeId
        {
            get
            {
                return _n24ResourceTypeId;
            }
            set
            {
                // The type id is a short, so only values from -32768 to 32767 fit; the type name
                // is carried separately in N25ResourceTypeName.
                if (_n24ResourceTypeId != value)
                {
                    RaiseDataMemberChanging("N24ResourceTypeId");
                    ValidateProperty("N24ResourceTypeId", value);
                    _n24ResourceTypeId = value;
                    RaiseDataMemberChanged("N24ResourceTypeId");
                }
            }
        }
        /// <summary>
        /// Starts at 0 on a new instance, the same as an unset key.
        /// </summary>
        private short _n24ResourceTypeId;
    
        /// <summary>
        /// Property 'N25ResourceTypeName'.
        /// </summary>
        [DataMember]
        [StringLength(1000)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string N25ResourceTypeName
        {
            get
            {
                return _n25ResourceTypeName;
            }
            set
            {
                // The type name allows up to 1000 characters, the largest limit on this entity.
                if (_n25ResourceTypeName != value)
                {
                    RaiseDataMemberChanging("N25ResourceTypeName");
                    ValidateProperty("N25ResourceTypeName", value);
                    _n25ResourceTypeName = value;
                    RaiseDataMemberChanged("N25ResourceTypeName");
                }
            }
        }
        private string _n25ResourceTypeName;
    
        /// <summary>
        /// Identity comes only from the key field, so two instances with the same N01ResourceId
        /// report the same identity, and an instance whose id was never set reports 0.
        /// </summary>
        public override object GetIdentity()
        {
            // The int is boxed into an object on every call, so two calls return separate objects
            // holding the same number; they are equal by value, not by reference.
            return _n01ResourceId;
        }
    
        #endregion
    }
}
