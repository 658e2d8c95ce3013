/*
 * Defines the client-side RIA Services entities for the finance administrator service (currencies,
 * customers, customer jobs, dimensions and dimension details) and one complex type for electronic
 * invoices. Every entity stores its values in private fields behind setters that skip unchanged
 * values, validate the incoming value against the member's attributes, and raise change
 * notifications through the Entity base class. CurrencyEntry also exposes its journal entries as a
 * lazily built EntityCollection whose filter, attach and detach callbacks keep both sides of the
 * CurrencyID association in step. Each entity's GetIdentity returns its key field, and several
 * override ToString to produce display text.
 */
namespace WorkBook.Server.Services.FinanceAdministrator {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// The 'CurrencyEntry' entity class.
    /// </summary>
    /// <remarks>
    /// Generated based on the 'CurrencyEntry' DomainService entity.
    /// </remarks>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator")]
    public sealed class CurrencyEntry : Entity {
        
        /// <summary>
        /// Backing field for the key. It stays 0 on a new CurrencyEntry until a value is assigned
        /// or the database supplies one.
        /// </summary>
        private int _currencyID;
        
        private string _currencyName;
        
        /// <summary>
        /// Stays null until FinJournalEntries is first read, so entries that are never navigated
        /// cost nothing.
        /// </summary>
        private EntityCollection<FinJournalEntry> _finJournalEntries;
        
        private bool _isBlocked;
        
        private string _isoCode;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="CurrencyEntry"/> class.
        /// </summary>
        public CurrencyEntry() {
        }
        
        /// <summary>
        /// Key, round-tripped and concurrency-checked. Editable(false, AllowInitialValue=true)
        /// allows only an initial assignment, and DatabaseGenerated(Identity) marks the value as
        /// produced by the database on insert.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int CurrencyID {
            get {
                return this._currencyID;
            }
            set {
                // Assigning the value the key already holds returns here, so it neither validates
                // nor raises a notification.
                if ((this._currencyID != value)) {
                    // Validation runs before the field changes, so the Editable rule on the key is
                    // checked against the new value.
                    this.ValidateProperty("CurrencyID", value);
                    this._currencyID = value;
                    // Key setters raise only PropertyChanged. They skip the
                    // RaiseDataMemberChanging/RaiseDataMemberChanged pair that the non-key setters
                    // use to record edits.
                    this.RaisePropertyChanged("CurrencyID");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string CurrencyName {
            get {
                return this._currencyName;
            }
            set {
                // String != compares by value, so assigning an equal but separate string raises no
                // events.
                if ((this._currencyName != value)) {
                    // Changing is raised before validation and assignment, so the base class sees
                    // the member while it still holds the old value. Changed follows only after
                    // the new value is stored.
                    this.RaiseDataMemberChanging("CurrencyName");
                    this.ValidateProperty("CurrencyName", value);
                    this._currencyName = value;
                    this.RaiseDataMemberChanged("CurrencyName");
                }
            }
        }
        
        /// <summary>
        /// Links this entity's CurrencyID (this-key) to FinJournalEntry.CurrencyID (other-key). The
        /// collection is not a DataMember. Its contents come from the filter below, not from
        /// serialized data.
        /// </summary>
        [Association("CurrencyEntry_FinJournalEntry", "CurrencyID", "CurrencyID")]
        public EntityCollection<FinJournalEntry> FinJournalEntries {
            get {
                if ((this._finJournalEntries == null)) {
                    // The collection is built with three callbacks. The filter decides membership,
                    // and attach and detach fix up each entry's CurrencyEntry reference when
                    // entries are added or removed.
                    this._finJournalEntries = new EntityCollection<FinJournalEntry>(this, "FinJournalEntries", this.FilterFinJournalEntries, this.AttachFinJournalEntries, this.DetachFinJournalEntries);
                }
                return this._finJournalEntries;
            }
        }
        
        /// <summary>
        /// Round-tripped and concurrency-checked like the other plain members. Its original value
        /// goes back to the service together with the change.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool IsBlocked {
            get {
                return this._isBlocked;
            }
            set {
                if ((this._isBlocked != value)) {
                    this.RaiseDataMemberChanging("IsBlocked");
                    this.ValidateProperty("IsBlocked", value);
                    this._isBlocked = value;
                    this.RaiseDataMemberChanged("IsBlocked");
                }
            }
        }
        
        /// <summary>
        /// Required rejects null, and StringLength(3) caps the length. For example, "EUR" passes,
        /// while "EURO" (4 characters) fails validation in ValidateProperty.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(3)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
        
        /// <summary>
        /// Called when an entry joins FinJournalEntries. Pointing the entry back at this currency
        /// keeps the association consistent from the entry's side.
        /// </summary>
        private void AttachFinJournalEntries(FinJournalEntry entity) {
            entity.CurrencyEntry = this;
        }
        
        /// <summary>
        /// Called when an entry leaves the collection. Clearing the back-reference removes the link
        /// from the entry's side as well.
        /// </summary>
        private void DetachFinJournalEntries(FinJournalEntry entity) {
            entity.CurrencyEntry = null;
        }
        
        /// <summary>
        /// An entry belongs only if its nullable CurrencyID has a value equal to this key. For
        /// example, with CurrencyID 5, an entry holding 5 is included, while entries holding 7 or
        /// null are not.
        /// </summary>
        private bool FilterFinJournalEntries(FinJournalEntry entity) {
            return ((entity.CurrencyID == this.CurrencyID) 
                        && entity.CurrencyID.HasValue);
        }
        
        /// <summary>
        /// Identity is the boxed key field, so two CurrencyEntry objects with the same CurrencyID
        /// are treated as the same entity.
        /// </summary>
        public override object GetIdentity() {
            return this._currencyID;
        }
        
        /// <summary>
        /// Returns an empty string while IsoCode is still null, for example on a freshly
        /// constructed entry.
        /// </summary>
        public override string ToString() {
            return this.IsoCode ?? string.Empty;
        }
    }
    
    /// <summary>
    /// The 'Cust' entity class.
    /// </summary>
    /// <remarks>
    /// Generated based on the 'Cust' DomainService entity.
    /// </remarks>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator")]
    public sealed class Cust : Entity {
        
        /// <summary>
        /// Backing field for the CustId key.
        /// </summary>
        private int _custId;
        
        private string _custName;
        
        private short _custTypeId;
        
        private bool _isActive;
        
        /// <summary>
        /// Nullable, so a Cust may have no responsible employee. Null is a distinct value for
        /// change detection in the setter.
        /// </summary>
        private Nullable<int> _respEmpId;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Cust"/> class.
        /// </summary>
        public Cust() {
        }
        
        /// <summary>
        /// Key with an initial-value-only Editable rule. Unlike CurrencyID, it carries no
        /// DatabaseGenerated attribute.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int CustId {
            get {
                return this._custId;
            }
            set {
                if ((this._custId != value)) {
                    this.ValidateProperty("CustId", value);
                    this._custId = value;
                    this.RaisePropertyChanged("CustId");
                }
            }
        }
        
        /// <summary>
        /// Required with a 250-character limit. Validation flags null or a longer name when the
        /// value is assigned.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(250)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
        /// Stored as a short, so valid values range from -32768 to 32767.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public short CustTypeId {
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
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> RespEmpId {
            get {
                return this._respEmpId;
            }
            set {
                // Lifted == on Nullable<int> is true when both values are null or both hold equal
                // values. For example, null to 3 or 3 to null is a change and raises events, while
                // null to null is not.
                if (((this._respEmpId == value) 
                            == false)) {
                    this.RaiseDataMemberChanging("RespEmpId");
                    this.ValidateProperty("RespEmpId", value);
                    this._respEmpId = value;
                    this.RaiseDataMemberChanged("RespEmpId");
                }
            }
        }
        
        /// <summary>
        /// Returns the boxed CustId as the entity identity.
        /// </summary>
        public override object GetIdentity() {
            return this._custId;
        }
        
        /// <summary>
        /// This is empty while CustName is null. Required only reports the null during validation and
        /// does not prevent it on a new Cust.
        /// </summary>
        public override string ToString() {
            return this.CustName ?? string.Empty;
        }
    }
    
    /// <summary>
    /// The 'Customer' entity class.
    /// </summary>
    /// <remarks>
    /// Generated based on the 'Customer' DomainService entity.
    /// </remarks>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator")]
    public sealed class Customer : Entity {
        
        /// <summary>
        /// Same shape as Cust's key and name, but Customer is a separate entity type without the
        /// type, activity or employee members.
        /// </summary>
        private int _custId;
        
        private string _custName;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Customer"/> class.
        /// </summary>
        public Customer() {
        }
        
        /// <summary>
        /// Key rules match Cust.CustId: round-tripped, concurrency-checked, and assignable only as
        /// an initial value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int CustId {
            get {
                return this._custId;
            }
            set {
                if ((this._custId != value)) {
                    this.ValidateProperty("CustId", value);
                    this._custId = value;
                    this.RaisePropertyChanged("CustId");
                }
            }
        }
        
        /// <summary>
        /// Required, at most 250 characters. Checked by ValidateProperty before the field changes.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(250)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
        /// Returns the boxed CustId as the entity identity.
        /// </summary>
        public override object GetIdentity() {
            return this._custId;
        }
        
        public override string ToString() {
            return this.CustName.ToString();
        }
    }
    
    /// <summary>
    /// The 'CustomerJob' entity class.
    /// </summary>
    /// <remarks>
    /// Generated based on the 'CustomerJob' DomainService entity.
    /// </remarks>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator")]
    public sealed class CustomerJob : Entity {
        
        /// <summary>
        /// Backing field for the JobID key.
        /// </summary>
        private int _jobID;
        
        private string _jobNavn;
        
        private int _jobStatusID;
        
        private int _projektID;
        
        private int _selID;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="CustomerJob"/> class.
        /// </summary>
        public CustomerJob() {
        }
        
        /// <summary>
        /// Unlike most keys in this file, JobID has no ConcurrencyCheck. It is round-tripped and
        /// settable only as an initial value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int JobID {
            get {
                return this._jobID;
            }
            set {
                if ((this._jobID != value)) {
                    this.ValidateProperty("JobID", value);
                    this._jobID = value;
                    this.RaisePropertyChanged("JobID");
                }
            }
        }
        
        /// <summary>
        /// Required and capped at 255 characters. Like ProjektID, it is round-tripped but not
        /// concurrency-checked.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(255)]
        [RoundtripOriginal()]
        public string JobNavn {
            get {
                return this._jobNavn;
            }
            set {
                if ((this._jobNavn != value)) {
                    this.RaiseDataMemberChanging("JobNavn");
                    this.ValidateProperty("JobNavn", value);
                    this._jobNavn = value;
                    this.RaiseDataMemberChanged("JobNavn");
                }
            }
        }
        
        /// <summary>
        /// JobStatusID and SelID are the only CustomerJob members marked ConcurrencyCheck.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int JobStatusID {
            get {
                return this._jobStatusID;
            }
            set {
                if ((this._jobStatusID != value)) {
                    this.RaiseDataMemberChanging("JobStatusID");
                    this.ValidateProperty("JobStatusID", value);
                    this._jobStatusID = value;
                    this.RaiseDataMemberChanged("JobStatusID");
                }
            }
        }
        
        /// <summary>
        /// The original value is sent back with updates, but it is not part of the concurrency
        /// check.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int ProjektID {
            get {
                return this._projektID;
            }
            set {
                if ((this._projektID != value)) {
                    this.RaiseDataMemberChanging("ProjektID");
                    this.ValidateProperty("ProjektID", value);
                    this._projektID = value;
                    this.RaiseDataMemberChanged("ProjektID");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int SelID {
            get {
                return this._selID;
            }
            set {
                if ((this._selID != value)) {
                    this.RaiseDataMemberChanging("SelID");
                    this.ValidateProperty("SelID", value);
                    this._selID = value;
                    this.RaiseDataMemberChanged("SelID");
                }
            }
        }
        
        /// <summary>
        /// Returns the boxed JobID as the entity identity.
        /// </summary>
        public override object GetIdentity() {
            return this._jobID;
        }
        
        public override string ToString() {
            // Joins the key and the name with " - ". For example, JobID 42 with JobNavn "Setup"
            // gives "42 - Setup". String concatenation treats a null JobNavn as empty, so the
            // result would be "42 - ".
            return (this.JobID + (" - " + this.JobNavn));
        }
    }
    
    /// <summary>
    /// The 'Dimension' entity class.
    /// </summary>
    /// <remarks>
    /// Generated based on the 'Dimension' DomainService entity.
    /// </remarks>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator")]
    public sealed class Dimension : Entity {
        
        /// <summary>
        /// Backing field for the required dimension name.
        /// </summary>
        private string _dimName;
        
        private int _dimNum;
        
        /// <summary>
        /// Nullable ordering value. A dimension with no order holds null rather than 0.
        /// </summary>
        private Nullable<int> _displayOrder;
        
        private bool _isActive;
        
        private bool _jobEnable;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Dimension"/> class.
        /// </summary>
        public Dimension() {
        }
        
        [DataMember()]
        [Required()]
        [StringLength(255)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
        /// DimNum is the key here and is what GetIdentity returns.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int DimNum {
            get {
                return this._dimNum;
            }
            set {
                if ((this._dimNum != value)) {
                    this.ValidateProperty("DimNum", value);
                    this._dimNum = value;
                    this.RaisePropertyChanged("DimNum");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> DisplayOrder {
            get {
                return this._displayOrder;
            }
            set {
                // Nullable comparison: changing from null to a number, or back, counts as a
                // change, while null to null does not.
                if (((this._displayOrder == value) 
                            == false)) {
                    this.RaiseDataMemberChanging("DisplayOrder");
                    this.ValidateProperty("DisplayOrder", value);
                    this._displayOrder = value;
                    this.RaiseDataMemberChanged("DisplayOrder");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
        /// Boolean flag, round-tripped and concurrency-checked like IsActive.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool JobEnable {
            get {
                return this._jobEnable;
            }
            set {
                if ((this._jobEnable != value)) {
                    this.RaiseDataMemberChanging("JobEnable");
                    this.ValidateProperty("JobEnable", value);
                    this._jobEnable = value;
                    this.RaiseDataMemberChanged("JobEnable");
                }
            }
        }
        
        /// <summary>
        /// Returns the boxed DimNum as the entity identity.
        /// </summary>
        public override object GetIdentity() {
            return this._dimNum;
        }
        
        /// <summary>
        /// Builds text as number, " - ", name. For example, DimNum 2 with DimName "Department"
        /// gives "2 - Department".
        /// </summary>
        public override string ToString() {
            return (this.DimNum + (" - " + this.DimName.ToString()));
        }
    }
    
    /// <summary>
    /// The 'DimensionDetailNameList' entity class.
    /// </summary>
    /// <remarks>
    /// Generated based on the 'DimensionDetailNameList' DomainService entity.
    /// </remarks>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator")]
    public sealed class DimensionDetailNameList : Entity {
        
        /// <summary>
        /// Nullable, so a detail row may have no CompId value.
        /// </summary>
        private Nullable<int> _compId;
        
        private int _dimDtlId;
        
        private string _dimDtlName;
        
        /// <summary>
        /// Unlike Dimension, DimNum here is an ordinary member, not the key.
        /// </summary>
        private int _dimNum;
        
        /// <summary>
        /// Three-state flag: true, false, or null when no value is present.
        /// </summary>
        private Nullable<bool> _isActive;
        
        /// <summary>
        /// The long KeyColumn, not DimDtlId, is the key of this entity.
        /// </summary>
        private long _keyColumn;
        
        private Nullable<int> _responsibleResourceId;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="DimensionDetailNameList"/> class.
        /// </summary>
        public DimensionDetailNameList() {
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> CompId {
            get {
                return this._compId;
            }
            set {
                if (((this._compId == value) 
                            == false)) {
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int DimDtlId {
            get {
                return this._dimDtlId;
            }
            set {
                if ((this._dimDtlId != value)) {
                    this.RaiseDataMemberChanging("DimDtlId");
                    this.ValidateProperty("DimDtlId", value);
                    this._dimDtlId = value;
                    this.RaiseDataMemberChanged("DimDtlId");
                }
            }
        }
        
        /// <summary>
        /// Has a length limit of 269 but no Required, so null passes validation and longer names
        /// fail.
        /// </summary>
        [DataMember()]
        [StringLength(269)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int DimNum {
            get {
                return this._dimNum;
            }
            set {
                if ((this._dimNum != value)) {
                    this.RaiseDataMemberChanging("DimNum");
                    this.ValidateProperty("DimNum", value);
                    this._dimNum = value;
                    this.RaiseDataMemberChanged("DimNum");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<bool> IsActive {
            get {
                return this._isActive;
            }
            set {
                if (((this._isActive == value) 
                            == false)) {
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                }
            }
        }
        
        /// <summary>
        /// Key with an initial-value-only Editable rule. Its setter raises plain PropertyChanged
        /// like the other key setters.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public long KeyColumn {
            get {
                return this._keyColumn;
            }
            set {
                if ((this._keyColumn != value)) {
                    this.ValidateProperty("KeyColumn", value);
                    this._keyColumn = value;
                    this.RaisePropertyChanged("KeyColumn");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> ResponsibleResourceId {
            get {
                return this._responsibleResourceId;
            }
            set {
                // Lifted nullable comparison: a change between null and a value raises events,
                // while equal values or two nulls do not.
                if (((this._responsibleResourceId == value) 
                            == false)) {
                    this.RaiseDataMemberChanging("ResponsibleResourceId");
                    this.ValidateProperty("ResponsibleResourceId", value);
                    this._responsibleResourceId = value;
                    this.RaiseDataMemberChanged("ResponsibleResourceId");
                }
            }
        }
        
        /// <summary>
        /// Identity comes from KeyColumn, so two rows sharing a DimDtlId but holding different
        /// KeyColumn values are distinct entities.
        /// </summary>
        public override object GetIdentity() {
            return this._keyColumn;
        }
        
        /// <summary>
        /// A null DimDtlName, which validation permits for this member, gives an empty string.
        /// </summary>
        public override string ToString() {
            return this.DimDtlName ?? string.Empty;
        }
    }
    
    /// <summary>
    /// The 'DimensionStructure' entity class.
    /// </summary>
    /// <remarks>
    /// Generated based on the 'DimensionStructure' DomainService entity.
    /// </remarks>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator")]
    public sealed class DimensionStructure : Entity {
        
        /// <summary>
        /// Backing field for the required dimension name.
        /// </summary>
        private string _dimName;
        
        private int _dimNum;
        
        /// <summary>
        /// Plain boolean, false until assigned or loaded.
        /// </summary>
        private bool _jobIsOptional;
        
        private string _refColumnJob;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="DimensionStructure"/> class.
        /// </summary>
        public DimensionStructure() {
        }
        
        [DataMember()]
        [Required()]
        [StringLength(255)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
        /// DimNum is the key, as in Dimension, and GetIdentity returns it.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int DimNum {
            get {
                return this._dimNum;
            }
            set {
                if ((this._dimNum != value)) {
                    this.ValidateProperty("DimNum", value);
                    this._dimNum = value;
                    this.RaisePropertyChanged("DimNum");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool JobIsOptional {
            get {
                return this._jobIsOptional;
            }
            set {
                if ((this._jobIsOptional != value)) {
                    this.RaiseDataMemberChanging("JobIsOptional");
                    this.ValidateProperty("JobIsOptional", value);
                    this._jobIsOptional = value;
                    this.RaiseDataMemberChanged("JobIsOptional");
                }
            }
        }
        
        /// <summary>
        /// Optional, at most 128 characters. Null passes validation because no Required attribute
        /// is present.
        /// </summary>
        [DataMember()]
        [StringLength(128)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string RefColumnJob {
            get {
                return this._refColumnJob;
            }
            set {
                if ((this._refColumnJob != value)) {
                    this.RaiseDataMemberChanging("RefColumnJob");
                    this.ValidateProperty("RefColumnJob", value);
                    this._refColumnJob = value;
                    this.RaiseDataMemberChanged("RefColumnJob");
                }
            }
        }
        
        /// <summary>
        /// Returns the boxed DimNum as the entity identity. DimensionStructure has no ToString
        /// override.
        /// </summary>
        public override object GetIdentity() {
            return this._dimNum;
        }
    }
    
    /// <summary>
    /// The 'ElectronicInvoice' class.
    /// </summary>
    /// <remarks>
    /// Generated based on the 'ElectronicInvoice' complex type.
    /// </remarks>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator")]
    public sealed class ElectronicInvoice : ComplexObject {
        
        /// <summary>
        /// ElectronicInvoice derives from ComplexObject, so it has no key or GetIdentity and is
        /// carried as a value inside other objects. Its members have no validation, round-trip or
        /// concurrency attributes.
        /// </summary>
        private string _fileName;
        
        private int _invoiceId;
        
        private int _xmlId;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ElectronicInvoice"/> class.
        /// </summary>
        public ElectronicInvoice() {
        }
        
        /// <summary>
        /// With no validation attributes, ValidateProperty places no length or null rule on the
        /// file name.
        /// </summary>
        [DataMember()]
        public string FileName {
            get {
                return this._fileName;
            }
            set {
                if ((this._fileName != value)) {
                    this.RaiseDataMemberChanging("FileName");
                    this.ValidateProperty("FileName", value);
                    this._fileName = value;
                    this.RaiseDataMemberChanged("FileName");
                }
            }
        }
        
        /// <summary>
        /// Changes still pass through the changing/changed pair, even without validation rules.
        /// </summary>
        [DataMember()]
        public int InvoiceId {
            get {
                return this._invoiceId;
            }
            set {
                if ((this._invoiceId != value)) {
                    this.RaiseDataMemberChanging("InvoiceId");
                    this.ValidateProperty("InvoiceId", value);
                    this._invoiceId = value;
                    this.RaiseDataMemberChanged("InvoiceId");
                }
            }
        }
        
        /// <summary>
        /// Set like InvoiceId: unchanged values return early, and changed ones raise the changing
        /// and changed events around the assignment.
        /// </summary>
        [DataMember()]
        public int XMLId {
            get {
                return this._xmlId;
            }
            set {
                if ((this._xmlId != value)) {
                    this.RaiseDataMemberChanging("XMLId");
                    this.ValidateProperty("XMLId", value);
                    this._xmlId = value;
                    this.RaiseDataMemberChanged("XMLId");
                }
            }
        }
    }
}
