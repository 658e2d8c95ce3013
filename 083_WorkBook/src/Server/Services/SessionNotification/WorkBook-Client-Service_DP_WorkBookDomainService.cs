namespace WorkBook.Server.Services.SessionNotification {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Windows;
    using System.Windows.Input;
    using System.Windows.Media.Animation;
    
    
    /// <summary>
    /// The 'SessionNotificationSubscription' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.SessionNotification")]
    public sealed class SessionNotificationSubscription : Entity {
        /// <summary>
        /// Every data member carries ConcurrencyCheck and RoundtripOriginal. The original values
        /// travel back with a submit and are compared with the stored row, so a record changed
        /// elsewhere since it was loaded fails to update.
        /// </summary>
        private string _channelName;
        private int _sessionId;
        private EntityCollection<SessionNotification> _sessionNotifications;
        private int _subscriptionId;
        /// <summary>
        /// Initializes a new instance of the <see cref="SessionNotificationSubscription"/> class.
        /// </summary>
        public SessionNotificationSubscription() {
        }
        /// <summary>
        /// Gets or sets the 'ChannelName' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(255)]
        public string ChannelName {
            get {
                return this._channelName;
            }
            set {
                // Every data setter follows the same order. Equal values are skipped, so no change
                // is recorded. Changing is raised before validation and the write, so the original
                // value can be captured for the round trip. ValidateProperty then runs the
                // attribute checks, here StringLength(255), on the incoming value before the field
                // is written. Changed is raised last.
                if ((this._channelName != value)) {
                    this.RaiseDataMemberChanging("ChannelName");
                    // Validation runs on the new value, not the stored one. A string over 255
                    // characters is rejected before the field changes.
                    this.ValidateProperty("ChannelName", value);
                    this._channelName = value;
                    this.RaiseDataMemberChanged("ChannelName");
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'SessionId' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public int SessionId {
            get {
                return this._sessionId;
            }
            set {
                if ((this._sessionId != value)) {
                    this.RaiseDataMemberChanging("SessionId");
                    this.ValidateProperty("SessionId", value);
                    this._sessionId = value;
                    this.RaiseDataMemberChanged("SessionId");
                }
            }
        }
        /// <summary>
        /// Gets the collection of associated <see cref="SessionNotification"/> entity instances.
        /// </summary>
        [Association("SessionNotificationSubscription_SessionNotification", "SubscriptionId", "SubscriptionId")]
        public EntityCollection<SessionNotification> SessionNotifications {
            get {
                if ((this._sessionNotifications == null)) {
                    // The collection is built on first read and then reused. The filter decides
                    // membership, and the attach and detach callbacks keep the back reference on
                    // each child in step when children are added or removed through this
                    // collection.
                    this._sessionNotifications = new EntityCollection<SessionNotification>(this, "SessionNotifications", this.FilterSessionNotifications, this.AttachSessionNotifications, this.DetachSessionNotifications);
                }
                return this._sessionNotifications;
            }
        }
        /// <summary>
        /// Gets or sets the 'SubscriptionId' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [RoundtripOriginal()]
        public int SubscriptionId {
            get {
                return this._subscriptionId;
            }
            set {
                // Key setter. It has no RaiseDataMemberChanging/Changed pair, only
                // RaisePropertyChanged. Together with Editable(false, AllowInitialValue=true), the
                // key can be set before the entity is attached or when the server assigns the
                // identity value, but it is not tracked as an ordinary data-member edit.
                if ((this._subscriptionId != value)) {
                    this.ValidateProperty("SubscriptionId", value);
                    this._subscriptionId = value;
                    this.RaisePropertyChanged("SubscriptionId");
                }
            }
        }
        /// <summary>
        /// Attaches an instance of the <see cref="SessionNotification"/> entity to this entity.
        /// </summary>
        /// <param name="entity">The instance to attach.</param>
        private void AttachSessionNotifications(SessionNotification entity) {
            // Setting the back reference from the child side is what links the child to this
            // subscription. Adding to the collection only calls this method.
            entity.SessionNotificationSubscription = this;
        }
        /// <summary>
        /// Detaches an instance of the <see cref="SessionNotification"/> entity from this entity.
        /// </summary>
        /// <param name="entity">The instance to detach.</param>
        private void DetachSessionNotifications(SessionNotification entity) {
            // Clearing the back reference is how removal takes effect.
            entity.SessionNotificationSubscription = null;
        }
        /// <summary>
        /// Determines whether the specified <see cref="SessionNotification"/> should be associated with this instance.
        /// </summary>
        /// <param name="entity">The instance to test.</param>
        /// <returns>Value indicating whether the instance should be associated.</returns>
        private bool FilterSessionNotifications(SessionNotification entity) {
            // Same rule as the association: a notification belongs here exactly when its
            // SubscriptionId equals this key. Changing SubscriptionId on either side moves the
            // notification between collections.
            return (entity.SubscriptionId == this.SubscriptionId);
        }
        /// <summary>
        /// Gets the identity value of this instance.
        /// </summary>
        /// <returns>An identity value for this instance.</returns>
        public override object GetIdentity() {
            // Returns the backing field, which is the key used to match this instance in the
            // client's entity sets. Two instances with the same SubscriptionId count as the same
            // entity, and every new unsaved instance starts at 0.
            return this._subscriptionId;
        }
    }
}
namespace WorkBook.Server.Services.Setup {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Windows;
    using System.Windows.Input;
    using System.Windows.Media.Animation;
    
    
    /// <summary>
    /// The 'Business' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup")]
    public sealed class Business : Entity {
        private string _businessCode;
        private int _businessId;
        private string _businessName;
        private bool _isActive;
        private string _naceCode;
        /// <summary>
        /// Initializes a new instance of the <see cref="Business"/> class.
        /// </summary>
        public Business() {
        }
        /// <summary>
        /// Gets or sets the 'BusinessCode' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(128)]
        public string BusinessCode {
            get {
                return this._businessCode;
            }
            set {
                if ((this._businessCode != value)) {
                    this.RaiseDataMemberChanging("BusinessCode");
                    this.ValidateProperty("BusinessCode", value);
                    this._businessCode = value;
                    this.RaiseDataMemberChanged("BusinessCode");
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'BusinessId' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [RoundtripOriginal()]
        public int BusinessId {
            get {
                return this._businessId;
            }
            set {
                // Same key pattern as SubscriptionId. The value comes from the database identity,
                // so new Business rows carry 0 until a submit returns.
                if ((this._businessId != value)) {
                    this.ValidateProperty("BusinessId", value);
                    this._businessId = value;
                    this.RaisePropertyChanged("BusinessId");
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'BusinessName' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(254)]
        public string BusinessName {
            get {
                return this._businessName;
            }
            set {
                if ((this._businessName != value)) {
                    this.RaiseDataMemberChanging("BusinessName");
                    // Required means null and empty names fail validation here. StringLength(254)
                    // caps the length.
                    this.ValidateProperty("BusinessName", value);
                    this._businessName = value;
                    this.RaiseDataMemberChanged("BusinessName");
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'IsActive' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public bool IsActive {
            get {
                return this._isActive;
            }
            set {
                if ((this._isActive != value)) {
                    this.RaiseDataMemberChanging("IsActive");
                    // Validation on a bool has no attributes to check, but the call keeps the same
                    // order of steps as the other setters.
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'NaceCode' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(128)]
        public string NaceCode {
            get {
                return this._naceCode;
            }
            set {
                if ((this._naceCode != value)) {
                    this.RaiseDataMemberChanging("NaceCode");
                    this.ValidateProperty("NaceCode", value);
                    this._naceCode = value;
                    this.RaiseDataMemberChanged("NaceCode");
                }
            }
        }
        /// <summary>
        /// Gets the identity value of this instance.
        /// </summary>
        /// <returns>An identity value for this instance.</returns>
        public override object GetIdentity() {
            // Key for identity lookups in the client's entity sets. New instances share 0 until
            // the server assigns an identity.
            return this._businessId;
        }
    }
    
    /// <summary>
    /// The 'Comp' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup")]
    public sealed class Comp : Entity {
        private int _compID;
        private string _compInitial;
        private string _compName;
        private bool _isActive;
        private EntityCollection<PipelineForecastSummaryFinanceAccount> _pipelineForecastSummaryFinanceAccounts;
        /// <summary>
        /// Initializes a new instance of the <see cref="Comp"/> class.
        /// </summary>
        public Comp() {
        }
        /// <summary>
        /// Gets or sets the 'CompID' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int CompID {
            get {
                return this._compID;
            }
            set {
                // CompID has no DatabaseGenerated marker, unlike the other keys here. A new Comp
                // therefore needs its CompID set by the client before it is added.
                if ((this._compID != value)) {
                    this.ValidateProperty("CompID", value);
                    this._compID = value;
                    this.RaisePropertyChanged("CompID");
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'CompInitial' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(50)]
        public string CompInitial {
            get {
                return this._compInitial;
            }
            set {
                if ((this._compInitial != value)) {
                    this.RaiseDataMemberChanging("CompInitial");
                    this.ValidateProperty("CompInitial", value);
                    this._compInitial = value;
                    this.RaiseDataMemberChanged("CompInitial");
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'CompName' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(250)]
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
        /// Gets or sets the 'IsActive' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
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
        /// <summary>
        /// Gets the collection of associated <see cref="PipelineForecastSummaryFinanceAccount"/> entity instances.
        /// </summary>
        [Association("Comp_PipelineForecastSummaryFinanceAccount", "CompID", "CompId")]
        public EntityCollection<PipelineForecastSummaryFinanceAccount> PipelineForecastSummaryFinanceAccounts {
            get {
                if ((this._pipelineForecastSummaryFinanceAccounts == null)) {
                    // Built lazily on first read. The filter and the attach and detach callbacks
                    // are wired together so that membership always follows each child's Comp
                    // reference and CompId.
                    this._pipelineForecastSummaryFinanceAccounts = new EntityCollection<PipelineForecastSummaryFinanceAccount>(this, "PipelineForecastSummaryFinanceAccounts", this.FilterPipelineForecastSummaryFinanceAccounts, this.AttachPipelineForecastSummaryFinanceAccounts, this.DetachPipelineForecastSummaryFinanceAccounts);
                }
                return this._pipelineForecastSummaryFinanceAccounts;
            }
        }
        /// <summary>
        /// Attaches an instance of the <see cref="PipelineForecastSummaryFinanceAccount"/> entity to this entity.
        /// </summary>
        /// <param name="entity">The instance to attach.</param>
        private void AttachPipelineForecastSummaryFinanceAccounts(PipelineForecastSummaryFinanceAccount entity) {
            // Points the child at this Comp so the association holds from the child's side.
            entity.Comp = this;
        }
        /// <summary>
        /// Detaches an instance of the <see cref="PipelineForecastSummaryFinanceAccount"/> entity from this entity.
        /// </summary>
        /// <param name="entity">The instance to detach.</param>
        private void DetachPipelineForecastSummaryFinanceAccounts(PipelineForecastSummaryFinanceAccount entity) {
            // Removal clears the child's Comp reference rather than deleting the child.
            entity.Comp = null;
        }
        /// <summary>
        /// Determines whether the specified <see cref="PipelineForecastSummaryFinanceAccount"/> should be associated with this instance.
        /// </summary>
        /// <param name="entity">The instance to test.</param>
        /// <returns>Value indicating whether the instance should be associated.</returns>
        private bool FilterPipelineForecastSummaryFinanceAccounts(PipelineForecastSummaryFinanceAccount entity) {
            // Matching is by key value alone, so a PipelineForecastSummaryFinanceAccount joins
            // this collection as soon as its CompId equals CompID. The association pairs CompID
            // here with CompId on the other side; the two names differ only in case and must both
            // stay as written.
            return (entity.CompId == this.CompID);
        }
        /// <summary>
        /// Gets the identity value of this instance.
        /// </summary>
        /// <returns>An identity value for this instance.</returns>
        public override object GetIdentity() {
            // Identity is the client-supplied CompID, so two new Comp instances given the same ID
            // clash as the same entity.
            return this._compID;
        }

        /// <summary>
        /// Overrides the entity's default text, so lists and combo boxes bound to Comp show it this
        /// way. CompInitial is concatenated as it stands: "Acme" and "AC" give "Acme (AC)", and a
        /// null initial gives "Acme ()" because string concatenation treats null as empty.
        /// </summary>
        public override string ToString() {
            // A null CompName also becomes empty, so a new, unfilled Comp shows as " ()" rather
            // than throwing.
            return CompName + " (" + CompInitial+ ")";
        }
    }
    
    /// <summary>
    /// The 'CustSegment' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup")]
    public sealed class CustSegment : Entity {
        private int _custSegmentId;
        private string _title;
        private Nullable<DateTime> _updateDate;
        private Nullable<int> _updateResId;
        private Nullable<int> _updateType;
        /// <summary>
        /// Initializes a new instance of the <see cref="CustSegment"/> class.
        /// </summary>
        public CustSegment() {
        }
        /// <summary>
        /// Gets or sets the 'CustSegmentId' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [RoundtripOriginal()]
        public int CustSegmentId {
            get {
                return this._custSegmentId;
            }
            set {
                if ((this._custSegmentId != value)) {
                    this.ValidateProperty("CustSegmentId", value);
                    this._custSegmentId = value;
                    this.RaisePropertyChanged("CustSegmentId");
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'Title' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(200)]
        public string Title {
            get {
                return this._title;
            }
            set {
                if ((this._title != value)) {
                    this.RaiseDataMemberChanging("Title");
                    this.ValidateProperty("Title", value);
                    this._title = value;
                    this.RaiseDataMemberChanged("Title");
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'UpdateDate' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<DateTime> UpdateDate {
            get {
                return this._updateDate;
            }
            set {
                // Nullable comparison: null to null counts as equal and is skipped, and null to a
                // value counts as a change.
                if ((this._updateDate != value)) {
                    this.RaiseDataMemberChanging("UpdateDate");
                    this.ValidateProperty("UpdateDate", value);
                    this._updateDate = value;
                    this.RaiseDataMemberChanged("UpdateDate");
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'UpdateResId' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> UpdateResId {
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
        /// Gets or sets the 'UpdateType' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> UpdateType {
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
        /// Gets the identity value of this instance.
        /// </summary>
        /// <returns>An identity value for this instance.</returns>
        public override object GetIdentity() {
            // Key for identity lookups in the client's entity sets. New instances share 0 until
            // the server assigns an identity.
            return this._custSegmentId;
        }
    }
    
    /// <summary>
    /// The 'Division' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup")]
    public sealed class Division : Entity {
        private int _divisionId;
        private string _divisionName;
        private string _externalCd;
        private Nullable<int> _externalNum;
        private Nullable<DateTime> _updateDate;
        private Nullable<int> _updateResId;
        private Nullable<int> _updateType;
        /// <summary>
        /// Initializes a new instance of the <see cref="Division"/> class.
        /// </summary>
        public Division() {
        }
        /// <summary>
        /// Gets or sets the 'DivisionId' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [RoundtripOriginal()]
        public int DivisionId {
            get {
                return this._divisionId;
            }
            set {
                if ((this._divisionId != value)) {
                    this.ValidateProperty("DivisionId", value);
                    this._divisionId = value;
                    this.RaisePropertyChanged("DivisionId");
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'DivisionName' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(200)]
        public string DivisionName {
            get {
                return this._divisionName;
            }
            set {
                if ((this._divisionName != value)) {
                    this.RaiseDataMemberChanging("DivisionName");
                    this.ValidateProperty("DivisionName", value);
                    this._divisionName = value;
                    this.RaiseDataMemberChanged("DivisionName");
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'ExternalCd' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(200)]
        public string ExternalCd {
            get {
                return this._externalCd;
            }
            set {
                if ((this._externalCd != value)) {
                    this.RaiseDataMemberChanging("ExternalCd");
                    this.ValidateProperty("ExternalCd", value);
                    this._externalCd = value;
                    this.RaiseDataMemberChanged("ExternalCd");
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'ExternalNum' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> ExternalNum {
            get {
                return this._externalNum;
            }
            set {
                // Null is a valid value here and is distinct from 0.
                if ((this._externalNum != value)) {
                    this.RaiseDataMemberChanging("ExternalNum");
                    this.ValidateProperty("ExternalNum", value);
                    this._externalNum = value;
                    this.RaiseDataMemberChanged("ExternalNum");
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'UpdateDate' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<DateTime> UpdateDate {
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
        /// Gets or sets the 'UpdateResId' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> UpdateResId {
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
        /// Gets or sets the 'UpdateType' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> UpdateType {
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
        /// Gets the identity value of this instance.
        /// </summary>
        /// <returns>An identity value for this instance.</returns>
        public override object GetIdentity() {
            // Key for identity lookups in the client's entity sets. New instances share 0 until
            // the server assigns an identity.
            return this._divisionId;
        }
    }
}
