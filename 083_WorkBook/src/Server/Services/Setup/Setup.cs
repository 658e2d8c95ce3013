/*
 * Holds client-side entity classes for several setup lookup tables, each deriving from the RIA
 * Services Entity base class. Every class stores its values in private fields behind properties
 * whose setters do nothing when the value is unchanged. Otherwise a setter validates the value
 * against the property's attributes, stores it and raises change notifications through the base
 * class. Every class has an int key, assigned by database identity, whose setter takes a shorter
 * notification path and which GetIdentity returns so instances can be matched by key. The category
 * class adds a lazily built collection of activity types, joined on CategoryId, whose attach and
 * detach callbacks set or clear each type's back-reference.
 */
namespace WorkBook.Server.Services.Setup {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// The 'PipelineStatus' entity class.
    /// </summary>
    /// <remarks>
    /// Contains the following properties:
    /// <list type="bullet">
    /// <item>SetNewProbability</item>
    /// <item>StatusId</item>
    /// <item>StatusName</item>
    /// <item>StatusNum</item>
    /// </list>
    /// </remarks>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup")]
    public sealed partial class PipelineStatus : Entity {
        
        /// <summary>
        /// Nullable, so the setter's comparison keeps null apart from 0: an unset probability and a
        /// probability of zero are different stored states.
        /// </summary>
        private decimal? _setNewProbability;
        
        /// <summary>
        /// Key value; it is 0 on a new instance until assigned, and GetIdentity returns it.
        /// </summary>
        private int _statusId;
        
        private string _statusName;
        
        private int _statusNum;
        
        #region Extensibility Method Definitions
    
        /// <summary>
        /// This method is invoked from within the constructor to initialize the object's default values.
        /// </summary>
        partial void OnCreated();
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="PipelineStatus"/> class.
        /// </summary>
        public PipelineStatus() {
            // OnCreated is a partial method, so under C# partial-method rules this call does
            // nothing unless a body for it is declared; that body is where defaults for new
            // instances belong.
            this.OnCreated();
        }
        
        /// <summary>
        /// Marked for concurrency checking and for its original value to be round-tripped, so an
        /// update carries the value as first loaded alongside the new one.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? SetNewProbability {
            get {
                return this._setNewProbability;
            }
            set {
                // Lifted comparison on decimal?: null against null is equal and skips all four
                // steps, while null against 0 is a change. Example: assigning 0.25 over 0.25
                // raises nothing; assigning 0.25 over null validates, stores and raises both
                // notifications.
                if ((this._setNewProbability != value)) {
                    // Raised while the field still holds the old value, so the base class can see
                    // the state before the edit.
                    this.RaiseDataMemberChanging("SetNewProbability");
                    // Checks the incoming value against this property's validation attributes
                    // before it reaches the field.
                    this.ValidateProperty("SetNewProbability", value);
                    this._setNewProbability = value;
                    // Raised only after the field is updated, so handlers that read the property
                    // get the new value.
                    this.RaiseDataMemberChanged("SetNewProbability");
                }
            }
        }
        
        /// <summary>
        /// Key generated by the database as an identity; Editable(false, AllowInitialValue = true)
        /// allows a value to be given while the key is unset but not edited after that.
        /// </summary>
        [KeyAttribute()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [EditableAttribute(false, AllowInitialValue=true)]
        [ConcurrencyCheck()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        public int StatusId {
            get {
                return this._statusId;
            }
            set {
                // Unlike the non-key setters, this one raises no data-member changing/changed
                // pair, only a plain property-changed notification after validation, so assigning
                // the key does not take the data-member change path.
                if ((this._statusId != value)) {
                    this.ValidateProperty("StatusId", value);
                    this._statusId = value;
                    this.RaisePropertyChanged("StatusId");
                }
            }
        }
        
        /// <summary>
        /// Required and capped at 200 characters: a null or empty name, or one of 201 characters,
        /// fails the attribute check in ValidateProperty, while exactly 200 characters passes.
        /// </summary>
        [ConcurrencyCheck()]
        [RequiredAttribute()]
        [StringLengthAttribute(200)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        public string StatusName {
            get {
                return this._statusName;
            }
            set {
                // String != compares by value and is case-sensitive, so assigning an equal string
                // from another instance is no change, while a change only in letter case runs the
                // whole setter.
                if ((this._statusName != value)) {
                    this.RaiseDataMemberChanging("StatusName");
                    this.ValidateProperty("StatusName", value);
                    this._statusName = value;
                    this.RaiseDataMemberChanged("StatusName");
                }
            }
        }
        
        /// <summary>
        /// A plain int with no unset state: a new instance reads 0 until a value is assigned.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int StatusNum {
            get {
                return this._statusNum;
            }
            set {
                if ((this._statusNum != value)) {
                    this.RaiseDataMemberChanging("StatusNum");
                    this.ValidateProperty("StatusNum", value);
                    this._statusNum = value;
                    this.RaiseDataMemberChanged("StatusNum");
                }
            }
        }
        
        /// <summary>
        /// This method returns the key of the current instance.
        /// </summary>
        /// <returns>
        /// The instance's key.
        /// </returns>
        public override object GetIdentity() {
            // Returns the key boxed; two instances with the same StatusId give equal identities,
            // and every unsaved new instance gives 0.
            return _statusId;
        }
    }
    
    /// <summary>
    /// The 'Platform' entity class.
    /// </summary>
    /// <remarks>
    /// Contains the following properties:
    /// <list type="bullet">
    /// <item>ExternalCd</item>
    /// <item>ExternalNum</item>
    /// <item>PlatformId</item>
    /// <item>PlatformName</item>
    /// <item>UpdateDate</item>
    /// <item>UpdateResId</item>
    /// <item>UpdateType</item>
    /// </list>
    /// </remarks>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup")]
    public sealed partial class Platform : Entity {
        
        /// <summary>
        /// Optional code with only a length cap, so null passes validation while 201 or more
        /// characters fail.
        /// </summary>
        private string _externalCd;
        
        /// <summary>
        /// Nullable, so null and 0 are different values to the setter.
        /// </summary>
        private int? _externalNum;
        
        /// <summary>
        /// Key value behind PlatformId and the result of GetIdentity; it is 0 until assigned.
        /// </summary>
        private int _platformId;
        
        private string _platformName;
        
        /// <summary>
        /// UpdateDate, UpdateResId and UpdateType are all nullable; none of the setters here fills
        /// them in when another property changes, so they hold whatever the caller or the loaded
        /// data supplies.
        /// </summary>
        private DateTime? _updateDate;
        
        private int? _updateResId;
        
        private int? _updateType;
        
        #region Extensibility Method Definitions
    
        /// <summary>
        /// This method is invoked from within the constructor to initialize the object's default values.
        /// </summary>
        partial void OnCreated();
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="Platform"/> class.
        /// </summary>
        public Platform() {
            // Runs the OnCreated hook, which has no effect unless a body for it is declared.
            this.OnCreated();
        }
        
        /// <summary>
        /// Same concurrency and round-trip markings as the other data members, plus a 200-character
        /// limit without Required.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [StringLengthAttribute(200)]
        [RoundtripOriginal()]
        public string ExternalCd {
            get {
                return this._externalCd;
            }
            set {
                // Null to null is no change; null to any string, even an empty one, is a change.
                if ((this._externalCd != value)) {
                    this.RaiseDataMemberChanging("ExternalCd");
                    this.ValidateProperty("ExternalCd", value);
                    this._externalCd = value;
                    this.RaiseDataMemberChanged("ExternalCd");
                }
            }
        }
        
        /// <summary>
        /// Nullable int marked for concurrency checking and round-tripping of its original value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? ExternalNum {
            get {
                return this._externalNum;
            }
            set {
                // Lifted int? comparison: assigning 0 over null runs the setter; assigning null
                // over null does not.
                if ((this._externalNum != value)) {
                    this.RaiseDataMemberChanging("ExternalNum");
                    this.ValidateProperty("ExternalNum", value);
                    this._externalNum = value;
                    this.RaiseDataMemberChanged("ExternalNum");
                }
            }
        }
        
        /// <summary>
        /// Identity key assigned by the database; it can be given once while unset, but not edited
        /// afterwards.
        /// </summary>
        [KeyAttribute()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [EditableAttribute(false, AllowInitialValue=true)]
        [ConcurrencyCheck()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        public int PlatformId {
            get {
                return this._platformId;
            }
            set {
                // The key setter validates and raises a plain property change, with no data-member
                // changing/changed pair around it.
                if ((this._platformId != value)) {
                    this.ValidateProperty("PlatformId", value);
                    this._platformId = value;
                    this.RaisePropertyChanged("PlatformId");
                }
            }
        }
        
        /// <summary>
        /// Required with a 200-character cap, so null, empty and over-length names fail validation.
        /// </summary>
        [ConcurrencyCheck()]
        [RequiredAttribute()]
        [StringLengthAttribute(200)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        public string PlatformName {
            get {
                return this._platformName;
            }
            set {
                if ((this._platformName != value)) {
                    this.RaiseDataMemberChanging("PlatformName");
                    this.ValidateProperty("PlatformName", value);
                    this._platformName = value;
                    this.RaiseDataMemberChanged("PlatformName");
                }
            }
        }
        
        /// <summary>
        /// Nullable DateTime marked for concurrency checking and round-tripping of its original
        /// value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public DateTime? UpdateDate {
            get {
                return this._updateDate;
            }
            set {
                // DateTime equality compares ticks only, so a value that differs just in Kind
                // counts as unchanged and raises no notifications.
                if ((this._updateDate != value)) {
                    this.RaiseDataMemberChanging("UpdateDate");
                    this.ValidateProperty("UpdateDate", value);
                    this._updateDate = value;
                    this.RaiseDataMemberChanged("UpdateDate");
                }
            }
        }
        
        /// <summary>
        /// Nullable int; null and 0 are distinct to the setter below.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? UpdateResId {
            get {
                return this._updateResId;
            }
            set {
                if ((this._updateResId != value)) {
                    this.RaiseDataMemberChanging("UpdateResId");
                    this.ValidateProperty("UpdateResId", value);
                    this._updateResId = value;
                    this.RaiseDataMemberChanged("UpdateResId");
                }
            }
        }
        
        /// <summary>
        /// Nullable int with the same concurrency and round-trip markings as the other data
        /// members.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? UpdateType {
            get {
                return this._updateType;
            }
            set {
                if ((this._updateType != value)) {
                    this.RaiseDataMemberChanging("UpdateType");
                    this.ValidateProperty("UpdateType", value);
                    this._updateType = value;
                    this.RaiseDataMemberChanged("UpdateType");
                }
            }
        }
        
        /// <summary>
        /// This method returns the key of the current instance.
        /// </summary>
        /// <returns>
        /// The instance's key.
        /// </returns>
        public override object GetIdentity() {
            // Returns the boxed PlatformId, which stays 0 until the key is assigned.
            return _platformId;
        }
    }
    
    /// <summary>
    /// The 'ProspectRating' entity class.
    /// </summary>
    /// <remarks>
    /// Contains the following properties:
    /// <list type="bullet">
    /// <item>RatingId</item>
    /// <item>RatingName</item>
    /// <item>RatingNum</item>
    /// </list>
    /// </remarks>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup")]
    public sealed partial class ProspectRating : Entity {
        
        /// <summary>
        /// Key value returned by GetIdentity; 0 until assigned.
        /// </summary>
        private int _ratingId;
        
        /// <summary>
        /// Holds the required rating name.
        /// </summary>
        private string _ratingName;
        
        /// <summary>
        /// Plain int, so it reads 0 until set and can never be null.
        /// </summary>
        private int _ratingNum;
        
        #region Extensibility Method Definitions
    
        /// <summary>
        /// This method is invoked from within the constructor to initialize the object's default values.
        /// </summary>
        partial void OnCreated();
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="ProspectRating"/> class.
        /// </summary>
        public ProspectRating() {
            // Calls the OnCreated hook, which has no effect unless a body for it is declared.
            this.OnCreated();
        }
        
        /// <summary>
        /// Identity key that can be given an initial value but not edited once set.
        /// </summary>
        [KeyAttribute()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [EditableAttribute(false, AllowInitialValue=true)]
        [ConcurrencyCheck()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        public int RatingId {
            get {
                return this._ratingId;
            }
            set {
                // Validates the key, then raises only a property-changed notification; no
                // data-member changing/changed events are raised for it.
                if ((this._ratingId != value)) {
                    this.ValidateProperty("RatingId", value);
                    this._ratingId = value;
                    this.RaisePropertyChanged("RatingId");
                }
            }
        }
        
        /// <summary>
        /// Required and limited to 200 characters, so an empty name fails validation.
        /// </summary>
        [ConcurrencyCheck()]
        [RequiredAttribute()]
        [StringLengthAttribute(200)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        public string RatingName {
            get {
                return this._ratingName;
            }
            set {
                // Case-sensitive value comparison: only a different string sequence triggers
                // validation and notifications.
                if ((this._ratingName != value)) {
                    this.RaiseDataMemberChanging("RatingName");
                    this.ValidateProperty("RatingName", value);
                    this._ratingName = value;
                    this.RaiseDataMemberChanged("RatingName");
                }
            }
        }
        
        /// <summary>
        /// Plain int marked for concurrency checking and round-tripping of its original value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int RatingNum {
            get {
                return this._ratingNum;
            }
            set {
                // An equal value leaves the entity untouched: no validation, no store and no
                // events.
                if ((this._ratingNum != value)) {
                    this.RaiseDataMemberChanging("RatingNum");
                    this.ValidateProperty("RatingNum", value);
                    this._ratingNum = value;
                    this.RaiseDataMemberChanged("RatingNum");
                }
            }
        }
        
        /// <summary>
        /// This method returns the key of the current instance.
        /// </summary>
        /// <returns>
        /// The instance's key.
        /// </returns>
        public override object GetIdentity() {
            // Returns the boxed RatingId; new unsaved instances all report 0.
            return _ratingId;
        }
    }
    
    /// <summary>
    /// The 'QualityLevel' entity class.
    /// </summary>
    /// <remarks>
    /// Contains the following properties:
    /// <list type="bullet">
    /// <item>ExternalCd</item>
    /// <item>ExternalNum</item>
    /// <item>QualityLevel1</item>
    /// <item>QualityLevelId</item>
    /// <item>UpdateDate</item>
    /// <item>UpdateResId</item>
    /// <item>UpdateType</item>
    /// </list>
    /// </remarks>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup")]
    public sealed partial class QualityLevel : Entity {
        
        /// <summary>
        /// Optional code limited to 200 characters; null passes.
        /// </summary>
        private string _externalCd;
        
        private int? _externalNum;
        
        /// <summary>
        /// Holds the required text of QualityLevel1.
        /// </summary>
        private string _qualityLevel1;
        
        /// <summary>
        /// Key value; 0 until assigned, and returned by GetIdentity.
        /// </summary>
        private int _qualityLevelId;
        
        private DateTime? _updateDate;
        
        private int? _updateResId;
        
        private int? _updateType;
        
        #region Extensibility Method Definitions
    
        /// <summary>
        /// This method is invoked from within the constructor to initialize the object's default values.
        /// </summary>
        partial void OnCreated();
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="QualityLevel"/> class.
        /// </summary>
        public QualityLevel() {
            // Calls the OnCreated hook, which has no effect unless a body for it is declared.
            this.OnCreated();
        }
        
        /// <summary>
        /// Not Required, so only the 200-character limit is checked on assignment.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [StringLengthAttribute(200)]
        [RoundtripOriginal()]
        public string ExternalCd {
            get {
                return this._externalCd;
            }
            set {
                // The changing event, validation, store and changed event run only when the string
                // actually differs.
                if ((this._externalCd != value)) {
                    this.RaiseDataMemberChanging("ExternalCd");
                    this.ValidateProperty("ExternalCd", value);
                    this._externalCd = value;
                    this.RaiseDataMemberChanged("ExternalCd");
                }
            }
        }
        
        /// <summary>
        /// Nullable int marked for concurrency checking and round-tripping of its original value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? ExternalNum {
            get {
                return this._externalNum;
            }
            set {
                if ((this._externalNum != value)) {
                    this.RaiseDataMemberChanging("ExternalNum");
                    this.ValidateProperty("ExternalNum", value);
                    this._externalNum = value;
                    this.RaiseDataMemberChanged("ExternalNum");
                }
            }
        }
        
        /// <summary>
        /// Required and capped at 200 characters: null or empty text fails validation.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RequiredAttribute()]
        [StringLengthAttribute(200)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string QualityLevel1 {
            get {
                return this._qualityLevel1;
            }
            set {
                // The changing notification comes first so the base class sees the old text before
                // the field is overwritten.
                if ((this._qualityLevel1 != value)) {
                    this.RaiseDataMemberChanging("QualityLevel1");
                    this.ValidateProperty("QualityLevel1", value);
                    this._qualityLevel1 = value;
                    this.RaiseDataMemberChanged("QualityLevel1");
                }
            }
        }
        
        /// <summary>
        /// Database identity key; AllowInitialValue permits a value only while the key is unset.
        /// </summary>
        [KeyAttribute()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [EditableAttribute(false, AllowInitialValue=true)]
        [ConcurrencyCheck()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        public int QualityLevelId {
            get {
                return this._qualityLevelId;
            }
            set {
                // As in the other key setters, only validation and a plain property-changed
                // notification run here.
                if ((this._qualityLevelId != value)) {
                    this.ValidateProperty("QualityLevelId", value);
                    this._qualityLevelId = value;
                    this.RaisePropertyChanged("QualityLevelId");
                }
            }
        }
        
        /// <summary>
        /// DateTime? comparison ignores Kind, so a value differing only in Kind is treated as
        /// unchanged.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public DateTime? UpdateDate {
            get {
                return this._updateDate;
            }
            set {
                if ((this._updateDate != value)) {
                    this.RaiseDataMemberChanging("UpdateDate");
                    this.ValidateProperty("UpdateDate", value);
                    this._updateDate = value;
                    this.RaiseDataMemberChanged("UpdateDate");
                }
            }
        }
        
        /// <summary>
        /// Nullable int; assigning 0 over null counts as a change.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? UpdateResId {
            get {
                return this._updateResId;
            }
            set {
                if ((this._updateResId != value)) {
                    this.RaiseDataMemberChanging("UpdateResId");
                    this.ValidateProperty("UpdateResId", value);
                    this._updateResId = value;
                    this.RaiseDataMemberChanged("UpdateResId");
                }
            }
        }
        
        /// <summary>
        /// Nullable int with the same concurrency and round-trip markings as the other data
        /// members.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? UpdateType {
            get {
                return this._updateType;
            }
            set {
                if ((this._updateType != value)) {
                    this.RaiseDataMemberChanging("UpdateType");
                    this.ValidateProperty("UpdateType", value);
                    this._updateType = value;
                    this.RaiseDataMemberChanged("UpdateType");
                }
            }
        }
        
        /// <summary>
        /// This method returns the key of the current instance.
        /// </summary>
        /// <returns>
        /// The instance's key.
        /// </returns>
        public override object GetIdentity() {
            // Returns the boxed QualityLevelId as the instance's identity.
            return _qualityLevelId;
        }
    }
    
    /// <summary>
    /// The 'Region' entity class.
    /// </summary>
    /// <remarks>
    /// Contains the following properties:
    /// <list type="bullet">
    /// <item>ExternalCd</item>
    /// <item>ExternalNum</item>
    /// <item>RegionId</item>
    /// <item>RegionName</item>
    /// <item>UpdateDate</item>
    /// <item>UpdateResId</item>
    /// <item>UpdateType</item>
    /// </list>
    /// </remarks>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup")]
    public sealed partial class Region : Entity {
        
        /// <summary>
        /// Optional code; only the 200-character limit applies, so null is accepted.
        /// </summary>
        private string _externalCd;
        
        private int? _externalNum;
        
        /// <summary>
        /// Key value; 0 until assigned, and returned by GetIdentity.
        /// </summary>
        private int _regionId;
        
        private string _regionName;
        
        private DateTime? _updateDate;
        
        private int? _updateResId;
        
        private int? _updateType;
        
        #region Extensibility Method Definitions
    
        /// <summary>
        /// This method is invoked from within the constructor to initialize the object's default values.
        /// </summary>
        partial void OnCreated();
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="Region"/> class.
        /// </summary>
        public Region() {
            // Calls the OnCreated hook, which has no effect unless a body for it is declared.
            this.OnCreated();
        }
        
        /// <summary>
        /// 200-character cap without Required, plus concurrency and round-trip markings.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [StringLengthAttribute(200)]
        [RoundtripOriginal()]
        public string ExternalCd {
            get {
                return this._externalCd;
            }
            set {
                // Null and an empty string are different values here, so switching between them
                // runs the full setter.
                if ((this._externalCd != value)) {
                    this.RaiseDataMemberChanging("ExternalCd");
                    this.ValidateProperty("ExternalCd", value);
                    this._externalCd = value;
                    this.RaiseDataMemberChanged("ExternalCd");
                }
            }
        }
        
        /// <summary>
        /// Nullable int marked for concurrency checking and round-tripping of its original value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? ExternalNum {
            get {
                return this._externalNum;
            }
            set {
                if ((this._externalNum != value)) {
                    this.RaiseDataMemberChanging("ExternalNum");
                    this.ValidateProperty("ExternalNum", value);
                    this._externalNum = value;
                    this.RaiseDataMemberChanged("ExternalNum");
                }
            }
        }
        
        /// <summary>
        /// Database identity key that is not editable once it holds a value.
        /// </summary>
        [KeyAttribute()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [EditableAttribute(false, AllowInitialValue=true)]
        [ConcurrencyCheck()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        public int RegionId {
            get {
                return this._regionId;
            }
            set {
                // Key assignment is validated and then announced with a plain property-changed
                // event, with no data-member changing/changed pair.
                if ((this._regionId != value)) {
                    this.ValidateProperty("RegionId", value);
                    this._regionId = value;
                    this.RaisePropertyChanged("RegionId");
                }
            }
        }
        
        /// <summary>
        /// Required and limited to 200 characters.
        /// </summary>
        [ConcurrencyCheck()]
        [RequiredAttribute()]
        [StringLengthAttribute(200)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        public string RegionName {
            get {
                return this._regionName;
            }
            set {
                // A new name is validated before it is stored, and the changed event follows the
                // store.
                if ((this._regionName != value)) {
                    this.RaiseDataMemberChanging("RegionName");
                    this.ValidateProperty("RegionName", value);
                    this._regionName = value;
                    this.RaiseDataMemberChanged("RegionName");
                }
            }
        }
        
        /// <summary>
        /// Nullable DateTime; equality checks ticks, not Kind.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public DateTime? UpdateDate {
            get {
                return this._updateDate;
            }
            set {
                if ((this._updateDate != value)) {
                    this.RaiseDataMemberChanging("UpdateDate");
                    this.ValidateProperty("UpdateDate", value);
                    this._updateDate = value;
                    this.RaiseDataMemberChanged("UpdateDate");
                }
            }
        }
        
        /// <summary>
        /// Nullable int with the same concurrency and round-trip markings as the other data
        /// members.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? UpdateResId {
            get {
                return this._updateResId;
            }
            set {
                if ((this._updateResId != value)) {
                    this.RaiseDataMemberChanging("UpdateResId");
                    this.ValidateProperty("UpdateResId", value);
                    this._updateResId = value;
                    this.RaiseDataMemberChanged("UpdateResId");
                }
            }
        }
        
        /// <summary>
        /// Nullable int; null and 0 are different values to the setter.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? UpdateType {
            get {
                return this._updateType;
            }
            set {
                if ((this._updateType != value)) {
                    this.RaiseDataMemberChanging("UpdateType");
                    this.ValidateProperty("UpdateType", value);
                    this._updateType = value;
                    this.RaiseDataMemberChanged("UpdateType");
                }
            }
        }
        
        /// <summary>
        /// This method returns the key of the current instance.
        /// </summary>
        /// <returns>
        /// The instance's key.
        /// </returns>
        public override object GetIdentity() {
            // Returns the boxed RegionId, 0 for a new instance until the key is set.
            return _regionId;
        }
    }
    
    /// <summary>
    /// The 'ResActType' entity class.
    /// </summary>
    /// <remarks>
    /// Contains the following properties:
    /// <list type="bullet">
    /// <item>ResActId</item>
    /// <item>ResActName</item>
    /// </list>
    /// </remarks>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup")]
    public sealed partial class ResActType : Entity {
        
        /// <summary>
        /// Key value; 0 until assigned, and returned by GetIdentity.
        /// </summary>
        private int _resActId;
        
        private string _resActName;
        
        #region Extensibility Method Definitions
    
        /// <summary>
        /// This method is invoked from within the constructor to initialize the object's default values.
        /// </summary>
        partial void OnCreated();
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="ResActType"/> class.
        /// </summary>
        public ResActType() {
            // Calls the OnCreated hook, which has no effect unless a body for it is declared.
            this.OnCreated();
        }
        
        /// <summary>
        /// Identity key that the database assigns; it can be set initially but not edited
        /// afterwards.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [KeyAttribute()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [EditableAttribute(false, AllowInitialValue=true)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int ResActId {
            get {
                return this._resActId;
            }
            set {
                // Only validation and a plain property-changed notification run here, with no
                // data-member changing/changed pair.
                if ((this._resActId != value)) {
                    this.ValidateProperty("ResActId", value);
                    this._resActId = value;
                    this.RaisePropertyChanged("ResActId");
                }
            }
        }
        
        /// <summary>
        /// Required with a 200-character cap, so an empty or null name fails validation.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RequiredAttribute()]
        [StringLengthAttribute(200)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string ResActName {
            get {
                return this._resActName;
            }
            set {
                // Runs only for a different string; the changing event fires while the old name is
                // still stored.
                if ((this._resActName != value)) {
                    this.RaiseDataMemberChanging("ResActName");
                    this.ValidateProperty("ResActName", value);
                    this._resActName = value;
                    this.RaiseDataMemberChanged("ResActName");
                }
            }
        }
        
        /// <summary>
        /// This method returns the key of the current instance.
        /// </summary>
        /// <returns>
        /// The instance's key.
        /// </returns>
        public override object GetIdentity() {
            // Returns the boxed ResActId as this instance's identity.
            return _resActId;
        }
    }
    
    /// <summary>
    /// The 'ResourceActivityCategory' entity class.
    /// </summary>
    /// <remarks>
    /// Contains the following properties:
    /// <list type="bullet">
    /// <item>CategoryId</item>
    /// <item>CategoryName</item>
    /// </list>
    /// Contains the following association(s):
    /// <list type="bullet">
    /// <item>ResourceActivityCategory_ResourceActivityType</item>
    /// </list>
    /// </remarks>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup")]
    public sealed partial class ResourceActivityCategory : Entity {
        
        /// <summary>
        /// Key value that the association's filter compares against each activity type's
        /// CategoryId.
        /// </summary>
        private int _categoryId;
        
        /// <summary>
        /// Holds the category name, which also serves as the text ToString returns.
        /// </summary>
        private string _categoryName;
        
        /// <summary>
        /// Null until ResourceActivityTypes is first read; the getter creates it then.
        /// </summary>
        private EntityCollection<ResourceActivityType> _resourceActivityTypes;
        
        #region Extensibility Method Definitions
    
        /// <summary>
        /// This method is invoked from within the constructor to initialize the object's default values.
        /// </summary>
        partial void OnCreated();
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="ResourceActivityCategory"/> class.
        /// </summary>
        public ResourceActivityCategory() {
            // Calls the OnCreated hook, which has no effect unless a body for it is declared.
            this.OnCreated();
        }
        
        /// <summary>
        /// Identity key; it is also the join column for the association below, so changing it
        /// changes which types the filter accepts.
        /// </summary>
        [KeyAttribute()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [EditableAttribute(false, AllowInitialValue=true)]
        [ConcurrencyCheck()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        public int CategoryId {
            get {
                return this._categoryId;
            }
            set {
                // Only validation and a plain property-changed notification run here, with no
                // data-member changing/changed pair.
                if ((this._categoryId != value)) {
                    this.ValidateProperty("CategoryId", value);
                    this._categoryId = value;
                    this.RaisePropertyChanged("CategoryId");
                }
            }
        }
        
        /// <summary>
        /// Required, with a limit of 255 characters where the other name properties in these
        /// entities allow 200.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RequiredAttribute()]
        [StringLengthAttribute(255)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string CategoryName {
            get {
                return this._categoryName;
            }
            set {
                // Case-sensitive value comparison decides whether the setter runs at all.
                if ((this._categoryName != value)) {
                    this.RaiseDataMemberChanging("CategoryName");
                    this.ValidateProperty("CategoryName", value);
                    this._categoryName = value;
                    this.RaiseDataMemberChanged("CategoryName");
                }
            }
        }
        
        /// <summary>
        /// Joins this category's CategoryId to each ResourceActivityType's CategoryId, one category
        /// to many types.
        /// </summary>
        [AssociationAttribute("ResourceActivityCategory_ResourceActivityType", "CategoryId", "CategoryId")]
        public EntityCollection<ResourceActivityType> ResourceActivityTypes {
            get {
                // Created on first read and then reused, so every caller shares one collection; it
                // uses the filter to decide which types belong here and the callbacks when types
                // are added or removed through it.
                if ((this._resourceActivityTypes == null)) {
                    this._resourceActivityTypes = new EntityCollection<ResourceActivityType>(this, "ResourceActivityTypes", this.FilterResourceActivityTypes, this.AttachResourceActivityTypes, this.DetachResourceActivityTypes);
                }
                return this._resourceActivityTypes;
            }
        }
        
        private void AttachResourceActivityTypes(ResourceActivityType entity) {
            // Points the added type back at this category so both ends of the association agree.
            entity.ResourceActivityCategory = this;
        }
        
        private void DetachResourceActivityTypes(ResourceActivityType entity) {
            // Clears the removed type's back-reference so it no longer points at this category.
            entity.ResourceActivityCategory = null;
        }
        
        /// <summary>
        /// Accepts a type only when its nullable CategoryId has a value equal to this key. Example:
        /// for CategoryId 5, a type with 5 is included, while one with 7 or null is not.
        /// </summary>
        private bool FilterResourceActivityTypes(ResourceActivityType entity) {
            return ((entity.CategoryId == this.CategoryId)
                        && (entity.CategoryId.HasValue == true));
        }
        
        /// <summary>
        /// This method returns the key of the current instance.
        /// </summary>
        /// <returns>
        /// The instance's key.
        /// </returns>
        public override object GetIdentity() {
            // Returns the boxed CategoryId as this instance's identity.
            return _categoryId;
        }

        /// <summary>
        /// Gives the category name as display text, or an empty string when the name is null, so
        /// the result is never null.
        /// </summary>
        public override string ToString()
        {
            return CategoryName ?? string.Empty;
        }
    }
}
