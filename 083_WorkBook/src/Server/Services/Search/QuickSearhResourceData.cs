/*
 * Client-side RIA Services entity holding one resource record: contact details, social and web
 * addresses, phone numbers, an icon name, a display name and a search string. Its identity is the
 * pair EmpId plus KeyId, built in GetIdentity. Every non-key setter runs the same steps: compare,
 * Changing hook, change-tracking notice, validation, store, changed notice, Changed hook. The two
 * key setters skip the change-tracking notice and raise only a plain property-changed notice.
 * Every member also carries ConcurrencyCheck and RoundtripOriginal, so its original value is sent
 * back with updates.
 */
namespace WorkBook.Server.Services.Search {
    /// <summary>
    /// Defines the <see cref="QuickSearhResourceData" />
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Search")]
    public sealed partial class QuickSearhResourceData : global::System.ServiceModel.DomainServices.Client.Entity {

        /// <summary>
        /// Defines the _contactId
        /// </summary>
        private global::System.Nullable<int> _contactId;

        /// <summary>
        /// Defines the _email
        /// </summary>
        private string _email;

        /// <summary>
        /// Defines the _empId
        /// </summary>
        private int _empId;

        /// <summary>
        /// Defines the _faceBookAddress
        /// </summary>
        private string _faceBookAddress;

        /// <summary>
        /// Defines the _googlePlusAddress
        /// </summary>
        private string _googlePlusAddress;

        /// <summary>
        /// Defines the _isActive
        /// </summary>
        private bool _isActive;

        /// <summary>
        /// Defines the _isFavorite
        /// </summary>
        private int _isFavorite;

        /// <summary>
        /// Defines the _keyId
        /// </summary>
        private int _keyId;

        /// <summary>
        /// Defines the _linkedInURI
        /// </summary>
        private string _linkedInURI;

        /// <summary>
        /// Defines the _resourceIcon
        /// </summary>
        private string _resourceIcon;

        /// <summary>
        /// Defines the _resourceId
        /// </summary>
        private int _resourceId;

        /// <summary>
        /// Defines the _resourceName
        /// </summary>
        private string _resourceName;

        /// <summary>
        /// Defines the _resourceTypeId
        /// </summary>
        private short _resourceTypeId;

        /// <summary>
        /// Defines the _searchString
        /// </summary>
        private string _searchString;

        /// <summary>
        /// Defines the _sex
        /// </summary>
        private global::System.Nullable<int> _sex;

        /// <summary>
        /// Defines the _skypeAddress
        /// </summary>
        private string _skypeAddress;

        /// <summary>
        /// Defines the _tel1
        /// </summary>
        private string _tel1;

        /// <summary>
        /// Defines the _tel2
        /// </summary>
        private string _tel2;

        /// <summary>
        /// Defines the _telMobil
        /// </summary>
        private string _telMobil;

        /// <summary>
        /// Defines the _twitterAddress
        /// </summary>
        private string _twitterAddress;

        /// <summary>
        /// Defines the _webadr
        /// </summary>
        private string _webadr;

        /// <summary>
        /// Defines the _youTubeChannelAddress
        /// </summary>
        private string _youTubeChannelAddress;

        /// <summary>
        /// Initializes a new instance of the <see cref="QuickSearhResourceData"/> class.
        /// Initializes a new instance of the QuickSearhResourceData class.
        /// </summary>
        public QuickSearhResourceData() {
            // The constructor only calls the OnCreated hook, so every field keeps its default
            // until set: strings null, ints and the short 0, IsActive false, ContactId and Sex
            // null. An unset instance therefore reports the identity (0, 0).
            this.OnCreated();
        }

        /// <summary>
        /// Gets or sets the ContactId
        /// Gets or sets the value of the ContactId property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<int> ContactId {
            // The getter returns the stored field as is, with no validation and no change
            // tracking.
            get {
                return this._contactId;
            }
            set {
                // Nullable comparison is lifted. Going from null to 7 counts as a change and runs
                // the block. Going from null to null, or from 7 to 7, skips everything, so no
                // hook, validation or notice fires.
                if ((this._contactId != value)) {
                    // The Changing hook runs first, while the field still holds the old value. It
                    // receives the incoming value before validation has judged it.
                    this.OnContactIdChanging(value);                    
                    // The change-tracking notice comes before the assignment, so the framework
                    // sees the member while the old value is still in place. That old value is
                    // what RoundtripOriginal sends back.
                    this.RaiseDataMemberChanging("ContactId");
                    // Validation runs before the store. If ValidateProperty throws, the field
                    // keeps its old value and neither the changed notice nor the Changed hook
                    // runs.
                    this.ValidateProperty("ContactId", value);
                    this._contactId = value;
                    // The changed notice follows the assignment, so listeners that read ContactId
                    // get the new value. The Changed hook runs last of all.
                    this.RaiseDataMemberChanged("ContactId");
                    this.OnContactIdChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the Email
        /// Gets or sets the value of the Email property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string Email {
            get {
                return this._email;
            }
            set {
                // String inequality here compares contents, not references, so assigning an equal
                // but separate string does nothing.
                if ((this._email != value)) {
                    this.OnEmailChanging(value);                    
                    this.RaiseDataMemberChanging("Email");
                    // Email has StringLength(255) and no Required. A 255-character address passes,
                    // a 256-character one fails, and null is accepted.
                    this.ValidateProperty("Email", value);
                    this._email = value;
                    this.RaiseDataMemberChanged("Email");
                    this.OnEmailChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the EmpId
        /// Gets or sets the value of the EmpId property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        public int EmpId {
            // EmpId is the first half of the composite identity returned by GetIdentity.
            get {
                return this._empId;
            }
            set {
                // This key setter differs from the others: it has no RaiseDataMemberChanging
                // before the store and no RaiseDataMemberChanged after it.
                if ((this._empId != value)) {
                    this.OnEmpIdChanging(value);                    
                    // The member is marked Editable(false, AllowInitialValue=true), so it is meant
                    // to take only its initial value. Changing it later would also change the
                    // identity from GetIdentity.
                    this.ValidateProperty("EmpId", value);
                    this._empId = value;
                    // Only a plain property-changed notice is raised, so bindings still update
                    // without the data-member change notices the other setters send.
                    this.RaisePropertyChanged("EmpId");
                    this.OnEmpIdChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the FaceBookAddress
        /// Gets or sets the value of the FaceBookAddress property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string FaceBookAddress {
            get {
                return this._faceBookAddress;
            }
            set {
                // FaceBookAddress has no Required or StringLength attribute, so any string,
                // including null, has no length or presence rule to fail.
                if ((this._faceBookAddress != value)) {
                    this.OnFaceBookAddressChanging(value);                    
                    this.RaiseDataMemberChanging("FaceBookAddress");
                    this.ValidateProperty("FaceBookAddress", value);
                    this._faceBookAddress = value;
                    this.RaiseDataMemberChanged("FaceBookAddress");
                    this.OnFaceBookAddressChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the GooglePlusAddress
        /// Gets or sets the value of the GooglePlusAddress property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string GooglePlusAddress {
            get {
                return this._googlePlusAddress;
            }
            set {
                // Same sequence as the other non-key setters. The value is stored as plain text
                // and never parsed or checked as an address.
                if ((this._googlePlusAddress != value)) {
                    this.OnGooglePlusAddressChanging(value);                    
                    this.RaiseDataMemberChanging("GooglePlusAddress");
                    this.ValidateProperty("GooglePlusAddress", value);
                    this._googlePlusAddress = value;
                    this.RaiseDataMemberChanged("GooglePlusAddress");
                    this.OnGooglePlusAddressChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the IsActive
        /// Gets or sets the value of the IsActive property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool IsActive {
            get {
                return this._isActive;
            }
            set {
                // The bool compare means setting IsActive to its current value (false on a new
                // instance) fires nothing.
                if ((this._isActive != value)) {
                    this.OnIsActiveChanging(value);                    
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                    this.OnIsActiveChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the IsFavorite
        /// Gets or sets the value of the IsFavorite property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int IsFavorite {
            get {
                return this._isFavorite;
            }
            set {
                // IsFavorite is an int, not a bool. Any int value is stored, and only a different
                // number counts as a change.
                if ((this._isFavorite != value)) {
                    this.OnIsFavoriteChanging(value);                    
                    this.RaiseDataMemberChanging("IsFavorite");
                    this.ValidateProperty("IsFavorite", value);
                    this._isFavorite = value;
                    this.RaiseDataMemberChanged("IsFavorite");
                    this.OnIsFavoriteChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the KeyId
        /// Gets or sets the value of the KeyId property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        public int KeyId {
            // KeyId is the second half of the composite identity. Two entities with the same EmpId
            // but different KeyId stay distinct.
            get {
                return this._keyId;
            }
            set {
                // Like EmpId, this key setter uses RaisePropertyChanged instead of the
                // RaiseDataMemberChanging/Changed pair, and Editable(false,
                // AllowInitialValue=true) limits it to an initial value.
                if ((this._keyId != value)) {
                    this.OnKeyIdChanging(value);                    
                    this.ValidateProperty("KeyId", value);
                    this._keyId = value;
                    this.RaisePropertyChanged("KeyId");
                    this.OnKeyIdChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the LinkedInURI
        /// Gets or sets the value of the LinkedInURI property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string LinkedInURI {
            get {
                return this._linkedInURI;
            }
            set {
                // LinkedInURI is held as a string, not a Uri, so nothing here checks that it is
                // well formed.
                if ((this._linkedInURI != value)) {
                    this.OnLinkedInURIChanging(value);                    
                    this.RaiseDataMemberChanging("LinkedInURI");
                    this.ValidateProperty("LinkedInURI", value);
                    this._linkedInURI = value;
                    this.RaiseDataMemberChanged("LinkedInURI");
                    this.OnLinkedInURIChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the ResourceIcon
        /// Gets or sets the value of the ResourceIcon property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(25)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string ResourceIcon {
            // ResourceIcon is Required with StringLength(25). Null or an empty string fails
            // Required, a 25-character name passes, and a 26-character one fails.
            get {
                return this._resourceIcon;
            }
            set {
                if ((this._resourceIcon != value)) {
                    this.OnResourceIconChanging(value);                    
                    this.RaiseDataMemberChanging("ResourceIcon");
                    // The Required and length checks run here, before the field changes, so a
                    // failed check leaves the earlier icon in place.
                    this.ValidateProperty("ResourceIcon", value);
                    this._resourceIcon = value;
                    this.RaiseDataMemberChanged("ResourceIcon");
                    this.OnResourceIconChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the ResourceId
        /// Gets or sets the value of the ResourceId property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int ResourceId {
            // ResourceId is an ordinary data member and not part of the identity. Two instances
            // with equal EmpId and KeyId share an identity even if their ResourceId values differ.
            get {
                return this._resourceId;
            }
            set {
                if ((this._resourceId != value)) {
                    this.OnResourceIdChanging(value);                    
                    this.RaiseDataMemberChanging("ResourceId");
                    this.ValidateProperty("ResourceId", value);
                    this._resourceId = value;
                    this.RaiseDataMemberChanged("ResourceId");
                    this.OnResourceIdChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the ResourceName
        /// Gets or sets the value of the ResourceName property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(512)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string ResourceName {
            // ResourceName is Required with StringLength(512), and ToString returns it. A null or
            // empty name fails validation, as does one of 513 characters.
            get {
                return this._resourceName;
            }
            set {
                if ((this._resourceName != value)) {
                    this.OnResourceNameChanging(value);                    
                    this.RaiseDataMemberChanging("ResourceName");
                    // Validation happens before the store, so ToString keeps returning the
                    // previous name when a new one is rejected.
                    this.ValidateProperty("ResourceName", value);
                    this._resourceName = value;
                    this.RaiseDataMemberChanged("ResourceName");
                    this.OnResourceNameChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the ResourceTypeId
        /// Gets or sets the value of the ResourceTypeId property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public short ResourceTypeId {
            // ResourceTypeId is a short. Assigning from an int variable needs an explicit cast,
            // and a value above 32767 cannot be stored.
            get {
                return this._resourceTypeId;
            }
            set {
                if ((this._resourceTypeId != value)) {
                    this.OnResourceTypeIdChanging(value);                    
                    this.RaiseDataMemberChanging("ResourceTypeId");
                    this.ValidateProperty("ResourceTypeId", value);
                    this._resourceTypeId = value;
                    this.RaiseDataMemberChanged("ResourceTypeId");
                    this.OnResourceTypeIdChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the SearchString
        /// Gets or sets the value of the SearchString property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string SearchString {
            get {
                return this._searchString;
            }
            set {
                // SearchString is stored and tracked like any other member. Nothing in this class
                // reads it or uses it to match anything.
                if ((this._searchString != value)) {
                    this.OnSearchStringChanging(value);                    
                    this.RaiseDataMemberChanging("SearchString");
                    this.ValidateProperty("SearchString", value);
                    this._searchString = value;
                    this.RaiseDataMemberChanged("SearchString");
                    this.OnSearchStringChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the Sex
        /// Gets or sets the value of the Sex property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<int> Sex {
            // Sex is a nullable int, so null, 0 and other numbers are all distinct. Moving from 0
            // to null counts as a change.
            get {
                return this._sex;
            }
            set {
                if ((this._sex != value)) {
                    this.OnSexChanging(value);                    
                    this.RaiseDataMemberChanging("Sex");
                    this.ValidateProperty("Sex", value);
                    this._sex = value;
                    this.RaiseDataMemberChanged("Sex");
                    this.OnSexChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the SkypeAddress
        /// Gets or sets the value of the SkypeAddress property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string SkypeAddress {
            get {
                return this._skypeAddress;
            }
            set {
                // SkypeAddress follows the standard setter sequence and has no length or presence
                // rule.
                if ((this._skypeAddress != value)) {
                    this.OnSkypeAddressChanging(value);                    
                    this.RaiseDataMemberChanging("SkypeAddress");
                    this.ValidateProperty("SkypeAddress", value);
                    this._skypeAddress = value;
                    this.RaiseDataMemberChanged("SkypeAddress");
                    this.OnSkypeAddressChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the Tel1
        /// Gets or sets the value of the Tel1 property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string Tel1 {
            get {
                return this._tel1;
            }
            set {
                // Each phone member has its own StringLength(255) check, so Tel1, Tel2 and
                // TelMobil can each hold up to 255 characters. Null is allowed because none is
                // Required.
                if ((this._tel1 != value)) {
                    this.OnTel1Changing(value);                    
                    this.RaiseDataMemberChanging("Tel1");
                    this.ValidateProperty("Tel1", value);
                    this._tel1 = value;
                    this.RaiseDataMemberChanged("Tel1");
                    this.OnTel1Changed();
                }
            }
        }

        /// <summary>
        /// Gets or sets the Tel2
        /// Gets or sets the value of the Tel2 property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string Tel2 {
            get {
                return this._tel2;
            }
            set {
                if ((this._tel2 != value)) {
                    this.OnTel2Changing(value);                    
                    this.RaiseDataMemberChanging("Tel2");
                    // Validation uses the member name passed in, so the text "Tel2" must match the
                    // property name for the right attributes to apply.
                    this.ValidateProperty("Tel2", value);
                    this._tel2 = value;
                    this.RaiseDataMemberChanged("Tel2");
                    this.OnTel2Changed();
                }
            }
        }

        /// <summary>
        /// Gets or sets the TelMobil
        /// Gets or sets the value of the TelMobil property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string TelMobil {
            get {
                return this._telMobil;
            }
            set {
                if ((this._telMobil != value)) {
                    this.OnTelMobilChanging(value);                    
                    this.RaiseDataMemberChanging("TelMobil");
                    // TelMobil fails validation only when it is longer than 255 characters.
                    this.ValidateProperty("TelMobil", value);
                    this._telMobil = value;
                    this.RaiseDataMemberChanged("TelMobil");
                    this.OnTelMobilChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the TwitterAddress
        /// Gets or sets the value of the TwitterAddress property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string TwitterAddress {
            get {
                return this._twitterAddress;
            }
            set {
                // TwitterAddress has no attribute limits, so it is checked only by the shared
                // validation step.
                if ((this._twitterAddress != value)) {
                    this.OnTwitterAddressChanging(value);                    
                    this.RaiseDataMemberChanging("TwitterAddress");
                    this.ValidateProperty("TwitterAddress", value);
                    this._twitterAddress = value;
                    this.RaiseDataMemberChanged("TwitterAddress");
                    this.OnTwitterAddressChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the Webadr
        /// Gets or sets the value of the Webadr property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string Webadr {
            get {
                return this._webadr;
            }
            set {
                // Webadr is free text with no length limit, stored after the same compare and
                // validate steps as its siblings.
                if ((this._webadr != value)) {
                    this.OnWebadrChanging(value);                    
                    this.RaiseDataMemberChanging("Webadr");
                    this.ValidateProperty("Webadr", value);
                    this._webadr = value;
                    this.RaiseDataMemberChanged("Webadr");
                    this.OnWebadrChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the YouTubeChannelAddress
        /// Gets or sets the value of the YouTubeChannelAddress property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string YouTubeChannelAddress {
            get {
                return this._youTubeChannelAddress;
            }
            set {
                // This last setter follows the same order as every non-key member: hook, tracking
                // notice, validate, store, changed notice, hook.
                if ((this._youTubeChannelAddress != value)) {
                    this.OnYouTubeChannelAddressChanging(value);                    
                    this.RaiseDataMemberChanging("YouTubeChannelAddress");
                    this.ValidateProperty("YouTubeChannelAddress", value);
                    this._youTubeChannelAddress = value;
                    this.RaiseDataMemberChanged("YouTubeChannelAddress");
                    this.OnYouTubeChannelAddressChanged();
                }
            }
        }

        /// <summary>
        /// The GetIdentity
        /// </summary>
        /// <returns>The <see cref="object"/></returns>
        public override object GetIdentity() {
            // EntityKey.Create combines both key fields into one identity. With EmpId 12 and KeyId
            // 3, any instance holding 12 and 3 gets an identity equal to this one, whatever its
            // other members hold.
            return global::System.ServiceModel.DomainServices.Client.EntityKey.Create(this._empId, this._keyId);
        }

        /// <summary>
        /// The ToString
        /// </summary>
        /// <returns>The <see cref="string"/></returns>
        public override string ToString() {
            // ToString returns ResourceName, which is null on a new instance until that member is
            // set.
            return this.ResourceName;
        }
        /// <summary>
        /// If no other part of this partial class implements a hook, calls to it have no effect.
        /// The constructor and setters then do only their own work.
        /// </summary>
        partial void OnCreated();
        /// <summary>
        /// The Changing hooks receive the new value before it is validated or stored. The field can
        /// still be read there for the old value.
        /// </summary>
        partial void OnContactIdChanging(global::System.Nullable<int> value);
        partial void OnContactIdChanged();
        partial void OnEmailChanging(string value);
        partial void OnEmailChanged();
        /// <summary>
        /// The EmpId hooks run around a setter that raises only RaisePropertyChanged, so they are
        /// the one place to add per-change logic for that key.
        /// </summary>
        partial void OnEmpIdChanging(int value);
        partial void OnEmpIdChanged();
        partial void OnFaceBookAddressChanging(string value);
        partial void OnFaceBookAddressChanged();
        partial void OnGooglePlusAddressChanging(string value);
        partial void OnGooglePlusAddressChanged();
        /// <summary>
        /// The IsActive hook gets a bool even though IsFavorite, below, is passed as an int.
        /// </summary>
        partial void OnIsActiveChanging(bool value);
        partial void OnIsActiveChanged();
        partial void OnIsFavoriteChanging(int value);
        partial void OnIsFavoriteChanged();
        /// <summary>
        /// The KeyId hooks mirror the EmpId ones. Both fire only when the new key differs from the
        /// stored one.
        /// </summary>
        partial void OnKeyIdChanging(int value);
        partial void OnKeyIdChanged();
        partial void OnLinkedInURIChanging(string value);
        partial void OnLinkedInURIChanged();
        /// <summary>
        /// OnResourceIconChanging runs before the Required and 25-character checks, so it can see a
        /// value that is then rejected.
        /// </summary>
        partial void OnResourceIconChanging(string value);
        partial void OnResourceIconChanged();
        partial void OnResourceIdChanging(int value);
        partial void OnResourceIdChanged();
        /// <summary>
        /// The ResourceName hooks also frame changes to the text ToString returns.
        /// </summary>
        partial void OnResourceNameChanging(string value);
        partial void OnResourceNameChanged();
        /// <summary>
        /// The ResourceTypeId hooks take a short, matching the field's type.
        /// </summary>
        partial void OnResourceTypeIdChanging(short value);
        partial void OnResourceTypeIdChanged();
        partial void OnSearchStringChanging(string value);
        partial void OnSearchStringChanged();
        /// <summary>
        /// The Sex hooks take a nullable int, so an implementation must handle null as well as
        /// numbers.
        /// </summary>
        partial void OnSexChanging(global::System.Nullable<int> value);
        partial void OnSexChanged();
        partial void OnSkypeAddressChanging(string value);
        partial void OnSkypeAddressChanged();
        partial void OnTel1Changing(string value);
        partial void OnTel1Changed();
        partial void OnTel2Changing(string value);
        partial void OnTel2Changed();
        partial void OnTelMobilChanging(string value);
        partial void OnTelMobilChanged();
        partial void OnTwitterAddressChanging(string value);
        partial void OnTwitterAddressChanged();
        partial void OnWebadrChanging(string value);
        partial void OnWebadrChanged();
        /// <summary>
        /// The final pair belongs to YouTubeChannelAddress. Like every Changed hook,
        /// OnYouTubeChannelAddressChanged runs only after the value is stored and the changed
        /// notice is sent.
        /// </summary>
        partial void OnYouTubeChannelAddressChanging(string value);
        partial void OnYouTubeChannelAddressChanged();
    }
}
