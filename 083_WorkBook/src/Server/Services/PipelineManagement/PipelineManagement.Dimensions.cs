/*
 * Client-side RIA Services entities for currencies, customers, dimensions and their values, each
 * deriving from Entity so a domain context can track, validate and submit them. Every ordinary
 * data setter follows one sequence: skip when the value is unchanged, announce the pending change,
 * validate, store, then announce completion. Single-column keys marked Editable(false) instead
 * raise only a plain property-changed notification. GetIdentity gives the key the entity set uses
 * to tell instances apart, either a single int or a composite EntityKey. Dimension and
 * DimensionValue keep the parent collection, the child reference and their shared DimNum
 * consistent through attach, detach and filter callbacks, and DimensionSettingData wires its
 * ReferenceDataObjects the same way.
 */
namespace WorkBook.Server.Services.PipelineManagement {
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.PipelineMana" +
        "gement")]
    public sealed partial class Currency : System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// Backing field for the key, which starts at zero on a new instance; GetIdentity reads
        /// this field directly rather than going through the property.
        /// </summary>
        private int _currencyID;
        
        private string _currencyName;
        
        private bool _isBlocked;
        
        private string _isoCode;
        
        private bool _isReportingCurrency;
        
        /// <summary>
        /// Runs the OnCreated partial hook so another part of this partial class can initialize the
        /// instance; if no part implements the hook, the call does nothing.
        /// </summary>
        public Currency() {
            this.OnCreated();
        }
        
        /// <summary>
        /// Identity key with Editable(false, AllowInitialValue=true): it can take a value while the
        /// entity is new but not be edited afterwards. ConcurrencyCheck together with
        /// RoundtripOriginal means the original value travels back with updates.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int CurrencyID {
            get {
                return this._currencyID;
            }
            set {
                // Setting the same value does nothing. A real change goes through validation and
                // RaisePropertyChanged only, not through the RaiseDataMemberChanging/Changed pair
                // that the non-key setters use.
                if ((this._currencyID != value)) {
                    this.ValidateProperty("CurrencyID", value);
                    this._currencyID = value;
                    this.RaisePropertyChanged("CurrencyID");
                }
            }
        }
        
        /// <summary>
        /// RoundtripOriginal and ConcurrencyCheck on every Currency member mean the original values
        /// of all five travel back with an update, not just the key's.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string CurrencyName {
            get {
                return this._currencyName;
            }
            set {
                // String != compares contents, so assigning an equal string, even a different
                // instance, runs none of the steps below and raises no events.
                if ((this._currencyName != value)) {
                    // The changing notification is raised first, while the old value is still in
                    // the field, so the base Entity learns of the edit before anything moves. Keep
                    // it ahead of validation and assignment.
                    this.RaiseDataMemberChanging("CurrencyName");
                    // Validation runs before the write, so a value rejected by this property's
                    // attributes never reaches the backing field.
                    this.ValidateProperty("CurrencyName", value);
                    this._currencyName = value;
                    this.RaiseDataMemberChanged("CurrencyName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public bool IsBlocked {
            get {
                return this._isBlocked;
            }
            set {
                // Bool comparison: toggling raises the changing and changed pair once, and
                // re-assigning the current value is silent.
                if ((this._isBlocked != value)) {
                    this.RaiseDataMemberChanging("IsBlocked");
                    this.ValidateProperty("IsBlocked", value);
                    this._isBlocked = value;
                    this.RaiseDataMemberChanged("IsBlocked");
                }
            }
        }
        
        /// <summary>
        /// Required plus StringLength(10): validation rejects a null or empty code and any code
        /// longer than ten characters, e.g. an eleven-character string fails before it is stored.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(10)]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string IsoCode {
            get {
                return this._isoCode;
            }
            set {
                if ((this._isoCode != value)) {
                    this.RaiseDataMemberChanging("IsoCode");
                    this.ValidateProperty("IsoCode", value);
                    this._isoCode = value;
                    this.RaiseDataMemberChanged("IsoCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public bool IsReportingCurrency {
            get {
                return this._isReportingCurrency;
            }
            set {
                // Same guarded sequence as the other flags; only an actual flip of the value runs
                // validation and the notifications.
                if ((this._isReportingCurrency != value)) {
                    this.RaiseDataMemberChanging("IsReportingCurrency");
                    this.ValidateProperty("IsReportingCurrency", value);
                    this._isReportingCurrency = value;
                    this.RaiseDataMemberChanged("IsReportingCurrency");
                }
            }
        }
        
        /// <summary>
        /// The entity set distinguishes Currency instances by this single int, so two instances
        /// carrying the same CurrencyID count as the same entity.
        /// </summary>
        public override object GetIdentity() {
            return _currencyID;
        }

        public override string ToString()
        {
            // Joins code and name with " - ", e.g. IsoCode "EUR" and CurrencyName "Euro" give "EUR
            // - Euro". A null part concatenates as empty, so a missing name yields "EUR - ".
            return this.IsoCode + " - " + this.CurrencyName;
        }
        
        partial void OnCreated();
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.PipelineMana" +
        "gement")]
    public sealed partial class CurrencyIso : System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// Code text with no Required or StringLength attribute, so validation sets no null or
        /// length limit on it.
        /// </summary>
        private string _currencyCode;
        
        private int _currencyID;
        
        /// <summary>
        /// Same OnCreated hook as the other entities; it is called before any property has been
        /// set.
        /// </summary>
        public CurrencyIso() {
            this.OnCreated();
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string CurrencyCode {
            get {
                return this._currencyCode;
            }
            set {
                // An unchanged code is ignored. A new code is announced, validated, stored and
                // announced again, in that order.
                if ((this._currencyCode != value)) {
                    this.RaiseDataMemberChanging("CurrencyCode");
                    this.ValidateProperty("CurrencyCode", value);
                    this._currencyCode = value;
                    this.RaiseDataMemberChanged("CurrencyCode");
                }
            }
        }
        
        /// <summary>
        /// Identity key with the same initial-only rule and round-tripped original as
        /// Currency.CurrencyID; it is the only value GetIdentity uses.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int CurrencyID {
            get {
                return this._currencyID;
            }
            set {
                if ((this._currencyID != value)) {
                    this.ValidateProperty("CurrencyID", value);
                    this._currencyID = value;
                    this.RaisePropertyChanged("CurrencyID");
                }
            }
        }
        
        /// <summary>
        /// Identity is the int key alone; the code plays no part in telling instances apart.
        /// </summary>
        public override object GetIdentity() {
            return _currencyID;
        }

        public override string ToString()
        {
            // Returns only the code, so an instance with no CurrencyCode shows null.
            return this.CurrencyCode;
        }
        
        partial void OnCreated();
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.PipelineMana" +
        "gement")]
    public sealed partial class Cust : System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// Nullable so a customer can have no currency. Unlike the key of the same name on
        /// Currency, this is an ordinary data member edited through the change-notification path.
        /// </summary>
        private System.Nullable<int> _currencyID;
        
        private int _custId;
        
        private string _custName;
        
        private int _custTypeId;
        
        private bool _isActive;
        
        public Cust() {
            this.OnCreated();
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> CurrencyID {
            get {
                return this._currencyID;
            }
            set {
                // Lifted != treats two nulls as equal and null against any number as different.
                // Clearing a set currency to null therefore still raises the notifications, while
                // null over null does nothing.
                if ((this._currencyID != value)) {
                    this.RaiseDataMemberChanging("CurrencyID");
                    this.ValidateProperty("CurrencyID", value);
                    this._currencyID = value;
                    this.RaiseDataMemberChanged("CurrencyID");
                }
            }
        }
        
        /// <summary>
        /// Key without DatabaseGenerated, so it is not marked as server-generated. Editable(false,
        /// AllowInitialValue=true) still limits setting it to while the entity is new.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int CustId {
            get {
                return this._custId;
            }
            set {
                // The key path skips the data-member changing and changed pair and only raises
                // PropertyChanged after validation.
                if ((this._custId != value)) {
                    this.ValidateProperty("CustId", value);
                    this._custId = value;
                    this.RaisePropertyChanged("CustId");
                }
            }
        }
        
        /// <summary>
        /// Required plus StringLength(250): a null or empty name, or one of 251 characters or more,
        /// fails validation and leaves the old name in place.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string CustName {
            get {
                return this._custName;
            }
            set {
                if ((this._custName != value)) {
                    this.RaiseDataMemberChanging("CustName");
                    this.ValidateProperty("CustName", value);
                    this._custName = value;
                    this.RaiseDataMemberChanged("CustName");
                }
            }
        }
        
        /// <summary>
        /// Plain int with no range attribute, so validation accepts any value here.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int CustTypeId {
            get {
                return this._custTypeId;
            }
            set {
                if ((this._custTypeId != value)) {
                    this.RaiseDataMemberChanging("CustTypeId");
                    this.ValidateProperty("CustTypeId", value);
                    this._custTypeId = value;
                    this.RaiseDataMemberChanged("CustTypeId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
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
        /// Identity is the int CustId; CustName and the other members do not affect it.
        /// </summary>
        public override object GetIdentity() {
            return _custId;
        }

        public override string ToString()
        {
            // Shows the customer name, which is null on a fresh instance until CustName is set.
            return this.CustName;
        }
        
        partial void OnCreated();
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.PipelineMana" +
        "gement")]
    public sealed partial class Dimension : System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// Created on first read of DimensionValues and null until then; nothing else in the class
        /// assigns it.
        /// </summary>
        private System.ServiceModel.DomainServices.Client.EntityCollection<DimensionValue> _dimensionValues;
        
        private string _dimName;
        
        private int _dimNum;
        
        private bool _isActive;
        
        private bool _pipelineEnable;
        
        public Dimension() {
            this.OnCreated();
        }
        
        /// <summary>
        /// Links this Dimension's DimNum to each DimensionValue's DimNum. The same association name
        /// appears on DimensionValue.Dimension with IsForeignKey, so both ends describe one
        /// relationship.
        /// </summary>
        [System.ComponentModel.DataAnnotations.AssociationAttribute("Dimension_DimensionValue", "DimNum", "DimNum")]
        public System.ServiceModel.DomainServices.Client.EntityCollection<DimensionValue> DimensionValues {
            get {
                // Lazy creation hands the collection its filter plus the attach and detach
                // callbacks. The filter decides which DimensionValue entities belong here, and the
                // callbacks update each child's Dimension reference when items are added or
                // removed.
                if ((this._dimensionValues == null)) {
                    this._dimensionValues = new System.ServiceModel.DomainServices.Client.EntityCollection<DimensionValue>(this, "DimensionValues", this.FilterDimensionValues, this.AttachDimensionValues, this.DetachDimensionValues);
                }
                return this._dimensionValues;
            }
        }
        
        /// <summary>
        /// Required plus StringLength(255): the name must be non-empty and at most 255 characters
        /// to pass validation.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string DimName {
            get {
                return this._dimName;
            }
            set {
                if ((this._dimName != value)) {
                    this.RaiseDataMemberChanging("DimName");
                    this.ValidateProperty("DimName", value);
                    this._dimName = value;
                    this.RaiseDataMemberChanged("DimName");
                }
            }
        }
        
        /// <summary>
        /// Key without DatabaseGenerated and with Editable(false, AllowInitialValue=true). Changing
        /// it also changes which children FilterDimensionValues matches.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int DimNum {
            get {
                return this._dimNum;
            }
            set {
                // Key change path: validate, store and raise PropertyChanged, without the
                // data-member changing and changed pair.
                if ((this._dimNum != value)) {
                    this.ValidateProperty("DimNum", value);
                    this._dimNum = value;
                    this.RaisePropertyChanged("DimNum");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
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
        /// Flag carried with the other round-tripped members; it has no effect on the child
        /// collection or identity.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public bool PipelineEnable {
            get {
                return this._pipelineEnable;
            }
            set {
                if ((this._pipelineEnable != value)) {
                    this.RaiseDataMemberChanging("PipelineEnable");
                    this.ValidateProperty("PipelineEnable", value);
                    this._pipelineEnable = value;
                    this.RaiseDataMemberChanged("PipelineEnable");
                }
            }
        }
        
        /// <summary>
        /// The collection calls this on Add. Setting the child's Dimension runs its setter, which
        /// updates the child's DimNum and reference. When the Add itself came from that setter, the
        /// reference already equals this, so the nested call stops at its equality check.
        /// </summary>
        private void AttachDimensionValues(DimensionValue entity) {
            entity.Dimension = this;
        }
        
        /// <summary>
        /// The collection calls this on Remove. Setting the child's Dimension to null clears its
        /// reference and resets its DimNum to zero, unless the setter has already cleared the
        /// reference first.
        /// </summary>
        private void DetachDimensionValues(DimensionValue entity) {
            entity.Dimension = null;
        }
        
        private bool FilterDimensionValues(DimensionValue entity) {
            // Membership is by DimNum equality, e.g. a Dimension with DimNum 4 holds every
            // DimensionValue whose DimNum is 4.
            return (entity.DimNum == this.DimNum);
        }
        
        /// <summary>
        /// Identity is DimNum alone, the same value the association and filter match on.
        /// </summary>
        public override object GetIdentity() {
            return _dimNum;
        }

        public override string ToString()
        {
            // Shows the dimension name, null until DimName is set.
            return this.DimName;
        }
        
        partial void OnCreated();
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.PipelineManagement")]
    public sealed partial class DimensionGetValueListResult : System.ServiceModel.DomainServices.Client.Entity
    {

        /// <summary>
        /// Nullable and without RoundtripOriginal, so only the current value of this member is
        /// carried.
        /// </summary>
        private System.Nullable<int> _compId;

        private System.Nullable<int> _dimNum;

        private System.Nullable<bool> _isActive;

        /// <summary>
        /// Second half of the composite key that GetIdentity builds with DimNum.
        /// </summary>
        private int _refId;

        private string _refName;

        public DimensionGetValueListResult()
        {
            this.OnCreated();
        }

        /// <summary>
        /// Plain data member with no round-trip, concurrency or validation attributes;
        /// ValidateProperty still runs, but no attribute constrains it.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> CompId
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
        /// Nullable key. While it is null, GetIdentity returns null whatever RefId holds.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue = true)]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        public System.Nullable<int> DimNum
        {
            get
            {
                return this._dimNum;
            }
            set
            {
                if ((this._dimNum != value))
                {
                    // As with the other keys, a change is validated, stored and announced through
                    // PropertyChanged only.
                    this.ValidateProperty("DimNum", value);
                    this._dimNum = value;
                    this.RaisePropertyChanged("DimNum");
                }
            }
        }

        /// <summary>
        /// Nullable flag, so three states are possible: true, false and unset. Lifted != treats
        /// null and false as different.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> IsActive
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
        /// Int key paired with DimNum. It is initial-only like the other Editable(false) keys, but
        /// it has no ConcurrencyCheck, unlike the keys on the other entities.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue = true)]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        public int RefId
        {
            get
            {
                return this._refId;
            }
            set
            {
                // Skips work when the key is unchanged; otherwise it validates, stores and raises
                // PropertyChanged.
                if ((this._refId != value))
                {
                    this.ValidateProperty("RefId", value);
                    this._refId = value;
                    this.RaisePropertyChanged("RefId");
                }
            }
        }

        /// <summary>
        /// Display text with no Required or length attribute, returned by ToString.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RefName
        {
            get
            {
                return this._refName;
            }
            set
            {
                if ((this._refName != value))
                {
                    this.RaiseDataMemberChanging("RefName");
                    this.ValidateProperty("RefName", value);
                    this._refName = value;
                    this.RaiseDataMemberChanged("RefName");
                }
            }
        }

        /// <summary>
        /// Composite identity, e.g. DimNum 3 with RefId 17 gives EntityKey(3, 17). A null DimNum
        /// returns null, leaving the instance without an identity.
        /// </summary>
        public override object GetIdentity()
        {
            // Tests the nullable through the property. Only DimNum is checked, since RefId is a
            // non-nullable int and always has a value.
            if (!this.DimNum.HasValue)
            {
                return null;
            }
            return System.ServiceModel.DomainServices.Client.EntityKey.Create(this._dimNum, this._refId);
        }

        public override string ToString()
        {
            // Shows RefName, null when it has not been set.
            return RefName;
        }

        partial void OnCreated();
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.PipelineMana" +
        "gement")]
    public sealed partial class DimensionPipeline : System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// Free text with no Required or length attribute, so null and any length pass validation.
        /// </summary>
        private string _dimComment;
        
        private string _dimName;
        
        /// <summary>
        /// Key backing field read directly by GetIdentity.
        /// </summary>
        private int _dimNum;
        
        private bool _isActive;
        
        private bool _pipelineEnable;
        
        private bool _pipelineMandatory;
        
        /// <summary>
        /// OnCreated hook, as on the other entities.
        /// </summary>
        public DimensionPipeline() {
            this.OnCreated();
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string DimComment {
            get {
                return this._dimComment;
            }
            set {
                if ((this._dimComment != value)) {
                    this.RaiseDataMemberChanging("DimComment");
                    this.ValidateProperty("DimComment", value);
                    this._dimComment = value;
                    this.RaiseDataMemberChanged("DimComment");
                }
            }
        }
        
        /// <summary>
        /// Required plus StringLength(255), matching DimName on Dimension.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string DimName {
            get {
                return this._dimName;
            }
            set {
                if ((this._dimName != value)) {
                    this.RaiseDataMemberChanging("DimName");
                    this.ValidateProperty("DimName", value);
                    this._dimName = value;
                    this.RaiseDataMemberChanged("DimName");
                }
            }
        }
        
        /// <summary>
        /// Key without DatabaseGenerated, settable only while the entity is new.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int DimNum {
            get {
                return this._dimNum;
            }
            set {
                // Key path: validate, store and raise PropertyChanged, with no data-member
                // changing or changed events.
                if ((this._dimNum != value)) {
                    this.ValidateProperty("DimNum", value);
                    this._dimNum = value;
                    this.RaisePropertyChanged("DimNum");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public bool PipelineEnable {
            get {
                return this._pipelineEnable;
            }
            set {
                if ((this._pipelineEnable != value)) {
                    this.RaiseDataMemberChanging("PipelineEnable");
                    this.ValidateProperty("PipelineEnable", value);
                    this._pipelineEnable = value;
                    this.RaiseDataMemberChanged("PipelineEnable");
                }
            }
        }
        
        /// <summary>
        /// Flag with the same guarded sequence as PipelineEnable and IsActive; only a flip of the
        /// value raises events.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public bool PipelineMandatory {
            get {
                return this._pipelineMandatory;
            }
            set {
                if ((this._pipelineMandatory != value)) {
                    this.RaiseDataMemberChanging("PipelineMandatory");
                    this.ValidateProperty("PipelineMandatory", value);
                    this._pipelineMandatory = value;
                    this.RaiseDataMemberChanged("PipelineMandatory");
                }
            }
        }
        
        /// <summary>
        /// Identity is DimNum alone. This class does not override ToString, so it keeps the base
        /// behaviour.
        /// </summary>
        public override object GetIdentity() {
            return _dimNum;
        }
        
        partial void OnCreated();
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.PipelineMana" +
        "gement")]
    public sealed partial class DimensionSettingData : System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// Required with no length limit: validation rejects only a null or empty value.
        /// </summary>
        private string _controlSource;
        
        private string _dataSource;
        
        private int _dimNum;
        
        private bool _isMandatory;
        
        private string _labelText;
        
        /// <summary>
        /// Lazily created by the ReferenceDataObjects getter and null until first read.
        /// </summary>
        private System.ServiceModel.DomainServices.Client.EntityCollection<ReferenceDataObject> _referenceDataObjects;
        
        public DimensionSettingData() {
            this.OnCreated();
        }
        
        /// <summary>
        /// ControlSource, DataSource and LabelText are each Required, so an entity missing any of
        /// them fails validation on that property.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string ControlSource {
            get {
                return this._controlSource;
            }
            set {
                if ((this._controlSource != value)) {
                    this.RaiseDataMemberChanging("ControlSource");
                    this.ValidateProperty("ControlSource", value);
                    this._controlSource = value;
                    this.RaiseDataMemberChanged("ControlSource");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string DataSource {
            get {
                return this._dataSource;
            }
            set {
                if ((this._dataSource != value)) {
                    this.RaiseDataMemberChanging("DataSource");
                    this.ValidateProperty("DataSource", value);
                    this._dataSource = value;
                    this.RaiseDataMemberChanged("DataSource");
                }
            }
        }
        
        /// <summary>
        /// Key of this entity, also the value the child filter compares against.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int DimNum {
            get {
                return this._dimNum;
            }
            set {
                // A key change is validated, stored and raised as PropertyChanged, and it changes
                // which ReferenceDataObject entities FilterReferenceDataObjects matches.
                if ((this._dimNum != value)) {
                    this.ValidateProperty("DimNum", value);
                    this._dimNum = value;
                    this.RaisePropertyChanged("DimNum");
                }
            }
        }
        
        /// <summary>
        /// Plain flag with change tracking; no attribute constrains it.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public bool IsMandatory {
            get {
                return this._isMandatory;
            }
            set {
                if ((this._isMandatory != value)) {
                    this.RaiseDataMemberChanging("IsMandatory");
                    this.ValidateProperty("IsMandatory", value);
                    this._isMandatory = value;
                    this.RaiseDataMemberChanged("IsMandatory");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string LabelText {
            get {
                return this._labelText;
            }
            set {
                if ((this._labelText != value)) {
                    this.RaiseDataMemberChanging("LabelText");
                    this.ValidateProperty("LabelText", value);
                    this._labelText = value;
                    this.RaiseDataMemberChanged("LabelText");
                }
            }
        }
        
        /// <summary>
        /// Association on DimNum at both ends, built the same way as Dimension.DimensionValues.
        /// </summary>
        [System.ComponentModel.DataAnnotations.AssociationAttribute("DimensionSettingData_ReferenceDataObject", "DimNum", "DimNum")]
        public System.ServiceModel.DomainServices.Client.EntityCollection<ReferenceDataObject> ReferenceDataObjects {
            get {
                if ((this._referenceDataObjects == null)) {
                    // The collection receives the filter plus the attach and detach callbacks
                    // below on first access.
                    this._referenceDataObjects = new System.ServiceModel.DomainServices.Client.EntityCollection<ReferenceDataObject>(this, "ReferenceDataObjects", this.FilterReferenceDataObjects, this.AttachReferenceDataObjects, this.DetachReferenceDataObjects);
                }
                return this._referenceDataObjects;
            }
        }
        
        private void AttachReferenceDataObjects(ReferenceDataObject entity) {
            // Run by the collection on Add; points the child's DimensionSettingData back at this
            // instance.
            entity.DimensionSettingData = this;
        }
        
        private void DetachReferenceDataObjects(ReferenceDataObject entity) {
            // Run by the collection on Remove; clears the child's DimensionSettingData.
            entity.DimensionSettingData = null;
        }
        
        private bool FilterReferenceDataObjects(ReferenceDataObject entity) {
            // A ReferenceDataObject belongs here when its DimNum equals this DimNum, e.g. every
            // object with DimNum 6 for settings with DimNum 6.
            return (entity.DimNum == this.DimNum);
        }
        
        /// <summary>
        /// Identity is the DimNum key alone.
        /// </summary>
        public override object GetIdentity() {
            return _dimNum;
        }
        
        partial void OnCreated();
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.PipelineMana" +
        "gement")]
    public sealed partial class DimensionValue : System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// Nullable, round-tripped member edited through the normal change path.
        /// </summary>
        private System.Nullable<int> _compId;
        
        /// <summary>
        /// Part of the composite key, yet it has no Editable(false) and uses the data-member change
        /// path, unlike the single keys elsewhere in this namespace.
        /// </summary>
        private int _dimDtlId;
        
        private string _dimDtlName;
        
        /// <summary>
        /// EntityRef to the parent, created lazily in the Dimension getter.
        /// </summary>
        private System.ServiceModel.DomainServices.Client.EntityRef<Dimension> _dimension;
        
        private int _dimNum;
        
        /// <summary>
        /// An int, not a bool like the IsActive members on the other entities, so callers compare
        /// numbers here.
        /// </summary>
        private int _isActive;
        
        /// <summary>
        /// OnCreated hook, called before any member is set.
        /// </summary>
        public DimensionValue() {
            this.OnCreated();
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> CompId {
            get {
                return this._compId;
            }
            set {
                if ((this._compId != value)) {
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int DimDtlId {
            get {
                return this._dimDtlId;
            }
            set {
                // Unlike the Editable(false) keys, this key goes through the changing and changed
                // notifications, so a key edit is tracked like a data edit.
                if ((this._dimDtlId != value)) {
                    this.RaiseDataMemberChanging("DimDtlId");
                    this.ValidateProperty("DimDtlId", value);
                    this._dimDtlId = value;
                    this.RaiseDataMemberChanged("DimDtlId");
                }
            }
        }
        
        /// <summary>
        /// StringLength(255) without Required: null or empty passes validation, but 256 characters
        /// or more fails.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string DimDtlName {
            get {
                return this._dimDtlName;
            }
            set {
                if ((this._dimDtlName != value)) {
                    this.RaiseDataMemberChanging("DimDtlName");
                    this.ValidateProperty("DimDtlName", value);
                    this._dimDtlName = value;
                    this.RaiseDataMemberChanged("DimDtlName");
                }
            }
        }
        
        /// <summary>
        /// Foreign-key end of the Dimension_DimensionValue association; DimNum on this entity
        /// carries the link.
        /// </summary>
        [System.ComponentModel.DataAnnotations.AssociationAttribute("Dimension_DimensionValue", "DimNum", "DimNum", IsForeignKey=true)]
        public Dimension Dimension {
            get {
                // The EntityRef resolves its parent with FilterDimension by matching DimNum, so
                // reading Entity returns the loaded Dimension with the same DimNum, or null if
                // none matches.
                if ((this._dimension == null)) {
                    this._dimension = new System.ServiceModel.DomainServices.Client.EntityRef<Dimension>(this, "Dimension", this.FilterDimension);
                }
                return this._dimension.Entity;
            }
            set {
                // Reading through the getter also creates _dimension if needed, which the later
                // writes to _dimension.Entity rely on.
                Dimension previousValue = this.Dimension;
                // Reference comparison: re-assigning the current parent, including null over null,
                // does nothing, which is what stops the attach and detach callbacks from
                // recursing.
                if ((previousValue != value)) {
                    this.ValidateProperty("Dimension", value);
                    if ((previousValue != null)) {
                        // The reference is cleared before Remove. Remove triggers the old parent's
                        // detach callback, which sets Dimension to null; that nested call finds
                        // the reference already null and returns at the equality check.
                        this._dimension.Entity = null;
                        previousValue.DimensionValues.Remove(this);
                    }
                    if ((value != null)) {
                        // The foreign key follows the new parent, e.g. moving to a Dimension with
                        // DimNum 2 sets DimNum to 2 and raises the DimNum change events.
                        this.DimNum = value.DimNum;
                    }
                    else {
                        // Clearing the parent resets DimNum to zero.
                        this.DimNum = default(int);
                    }
                    // The reference is stored before Add, so the new parent's attach callback sees
                    // Dimension already equal to value and does not re-enter this logic.
                    this._dimension.Entity = value;
                    if ((value != null)) {
                        value.DimensionValues.Add(this);
                    }
                    // Raised last, after the key, the reference and both collections agree.
                    this.RaisePropertyChanged("Dimension");
                }
            }
        }
        
        /// <summary>
        /// Key member that is also the foreign key. The Dimension setter writes it, and a direct
        /// write changes which parent FilterDimension finds.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int DimNum {
            get {
                return this._dimNum;
            }
            set {
                // A change goes through the full changing, validate, store and changed sequence,
                // like an ordinary data member.
                if ((this._dimNum != value)) {
                    this.RaiseDataMemberChanging("DimNum");
                    this.ValidateProperty("DimNum", value);
                    this._dimNum = value;
                    this.RaiseDataMemberChanged("DimNum");
                }
            }
        }
        
        /// <summary>
        /// Int flag with the usual guarded change sequence; no range attribute limits it.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int IsActive {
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
        
        private bool FilterDimension(Dimension entity) {
            // Matches the parent by DimNum equality, e.g. a DimensionValue with DimNum 2 resolves
            // to the Dimension whose DimNum is 2.
            return (entity.DimNum == this.DimNum);
        }
        
        public override object GetIdentity() {
            // Key order is DimDtlId then DimNum, e.g. DimDtlId 5 under DimNum 2 gives EntityKey(5,
            // 2). Both parts are int, so unlike DimensionGetValueListResult there is no null case.
            return System.ServiceModel.DomainServices.Client.EntityKey.Create(this._dimDtlId, this._dimNum);
        }

        public override string ToString()
        {
            // Shows DimDtlName, which may be null since that member is not Required.
            return this.DimDtlName;
        }
        
        partial void OnCreated();
    }
}
