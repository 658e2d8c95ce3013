namespace WorkBook.Server.Services.FinanceAdministrator {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// The 'JobDimensionUpdateComp' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator")]
    public sealed class JobDimensionUpdateComp : System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// CompID and CompName both carry ConcurrencyCheck. Their original values travel with an
        /// update so the server can detect edits made by others since the load.
        /// </summary>
        private int _compID;
        
        private string _compName;
        
        /// <summary>
        /// Initializes a new instance of the JobDimensionUpdateComp class.
        /// </summary>
        public JobDimensionUpdateComp() {
        }
        
        /// <summary>
        /// Gets or sets the 'CompID' value.
        /// <para>The value of property CompID</para>
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int CompID {
            get {
                return _compID;
            }
            set {
                // The guard avoids re-validating and re-notifying when the key is assigned its
                // current value.
                if ((_compID != value)) {
                    // Because of Editable(false, AllowInitialValue=true), this check accepts the
                    // first value. After that, attempts to change the key are rejected by
                    // validation.
                    this.ValidateProperty("CompID", value);
                    _compID = value;
                    // Key changes raise only a plain property notification. They are not recorded
                    // through the data-member change path used by the other members.
                    this.RaisePropertyChanged("CompID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CompName' value.
        /// <para>The value of property CompName</para>
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(250)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string CompName {
            get {
                return _compName;
            }
            set {
                // CompName must be non-empty and at most 250 characters. Validation runs on the
                // proposed value, so an invalid name throws and leaves _compName unchanged.
                if ((_compName != value)) {
                    // Raising Changing first records the pre-edit state. That state is the
                    // original that RoundtripOriginal and ConcurrencyCheck send back for the
                    // server to compare.
                    this.RaiseDataMemberChanging("CompName");
                    this.ValidateProperty("CompName", value);
                    _compName = value;
                    this.RaiseDataMemberChanged("CompName");
                }
            }
        }
        /// <summary>
    /// Returns the identity of this entity. This value will be unique
    /// if this entity has a valid identity; otherwise, the value will be null.
    /// </summary>
        public override object GetIdentity() {
            // The company key is CompID. The boxed int decides which loaded instance an incoming
            // company merges with.
            return _compID;
        }
        
        /// <summary>
        /// Returns a <see cref="string"/> instance which contains a text format of this <see cref="JobDimensionUpdateComp"/> instance.
        /// </summary>
        /// <returns>
        /// A <see cref="string"/> representation of the current <see cref="JobDimensionUpdateComp"/>.
        /// </returns>
        public override string ToString() {
            // The display text is the company name as stored.
            return this.CompName.ToString();
        }
    }

    /// <summary>
    /// The 'JobDimensionUpdateCust' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator")]
    public sealed class JobDimensionUpdateCust : System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// Every customer member carries ConcurrencyCheck and RoundtripOriginal. Each member's
        /// original value is sent back on update and compared for conflicts.
        /// </summary>
        private int _custId;
        
        private string _custName;
        
        private short _custTypeId;
        
        private bool _isActive;
        
        private Nullable<int> _projectId;
        
        private Nullable<int> _respEmpId;
        
        /// <summary>
        /// Initializes a new instance of the JobDimensionUpdateCust class.
        /// </summary>
        public JobDimensionUpdateCust() {
        }
        
        /// <summary>
        /// Gets or sets the 'CustId' value.
        /// <para>The value of property CustId</para>
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int CustId {
            get {
                return _custId;
            }
            set {
                // CustId is the key. It can only be given an initial value, and it raises a plain
                // property change rather than a data-member change.
                if ((_custId != value)) {
                    this.ValidateProperty("CustId", value);
                    _custId = value;
                    this.RaisePropertyChanged("CustId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CustName' value.
        /// <para>The value of property CustName</para>
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(250)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string CustName {
            get {
                return _custName;
            }
            set {
                // CustName must be non-empty and at most 250 characters. A 251-character name
                // fails validation, and the field keeps its old value.
                if ((_custName != value)) {
                    // As with the other tracked members, the Changing call precedes validation so
                    // the original value is captured for the round trip and the concurrency check.
                    this.RaiseDataMemberChanging("CustName");
                    this.ValidateProperty("CustName", value);
                    _custName = value;
                    this.RaiseDataMemberChanged("CustName");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CustTypeId' value.
        /// <para>The value of property CustTypeId</para>
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public short CustTypeId {
            get {
                return _custTypeId;
            }
            set {
                // CustTypeId is a short, so values outside -32768 to 32767 cannot be assigned. It
                // carries ConcurrencyCheck, so its original value takes part in the server's
                // conflict check.
                if ((_custTypeId != value)) {
                    this.RaiseDataMemberChanging("CustTypeId");
                    this.ValidateProperty("CustTypeId", value);
                    _custTypeId = value;
                    this.RaiseDataMemberChanged("CustTypeId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'IsActive' value.
        /// <para>The value of property IsActive</para>
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool IsActive {
            get {
                return _isActive;
            }
            set {
                // IsActive defaults to false on a new instance. Setting it to false again is a
                // no-op because of the guard.
                if ((_isActive != value)) {
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    _isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ProjectId' value.
        /// <para>The value of property ProjectId</para>
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> ProjectId {
            get {
                return _projectId;
            }
            set {
                // ProjectId follows the same nullable rule. Null and a value compare as unequal,
                // so switching between them is tracked as a change.
                if ((_projectId != value)) {
                    this.RaiseDataMemberChanging("ProjectId");
                    this.ValidateProperty("ProjectId", value);
                    _projectId = value;
                    this.RaiseDataMemberChanged("ProjectId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RespEmpId' value.
        /// <para>The value of property RespEmpId</para>
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> RespEmpId {
            get {
                return _respEmpId;
            }
            set {
                // RespEmpId is nullable, so a customer may have no responsible employee. Writing
                // null clears it and still passes the guard when the old value was set.
                if ((_respEmpId != value)) {
                    this.RaiseDataMemberChanging("RespEmpId");
                    this.ValidateProperty("RespEmpId", value);
                    _respEmpId = value;
                    this.RaiseDataMemberChanged("RespEmpId");
                }
            }
        }
        /// <summary>
    /// Returns the identity of this entity. This value will be unique
    /// if this entity has a valid identity; otherwise, the value will be null.
    /// </summary>
        public override object GetIdentity() {
            // The customer key is CustId. The boxed int is used to match instances within the
            // entity set, so duplicate CustId values are treated as the same customer.
            return _custId;
        }
        
        /// <summary>
        /// Returns a <see cref="string"/> instance which contains a text format of this <see cref="JobDimensionUpdateCust"/> instance.
        /// </summary>
        /// <returns>
        /// A <see cref="string"/> representation of the current <see cref="JobDimensionUpdateCust"/>.
        /// </returns>
        public override string ToString() {
            // The display text is the customer name as stored.
            return this.CustName.ToString();
        }
    }

    /// <summary>
    /// The 'JobDimensionUpdateJob' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator")]
    public sealed class JobDimensionUpdateJob : System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// Each backing field holds the value between server round trips. Nullable fields default
        /// to null and int fields default to 0.
        /// </summary>
        private Nullable<int> _compDepId;
        
        private Nullable<int> _consultingCenterId;
        
        private Nullable<int> _countryId;
        
        private Nullable<int> _custGrpId;
        
        private Nullable<int> _custSegmentId;
        
        private Nullable<int> _dim1;
        
        private Nullable<int> _dim10;
        
        private Nullable<int> _dim2;
        
        private Nullable<int> _dim3;
        
        private Nullable<int> _dim4;
        
        private Nullable<int> _dim5;
        
        private Nullable<int> _dim6;
        
        private Nullable<int> _dim7;
        
        private Nullable<int> _dim8;
        
        private Nullable<int> _dim9;
        
        private Nullable<int> _divisionId;
        
        private int _jobAnsvarID;
        
        private int _jobID;
        
        private string _jobNavn;
        
        private int _jobRessAnsvarID;
        
        private int _jobStatusID;
        
        private int _jobTypeID;
        
        private Nullable<int> _platformId;
        
        private Nullable<int> _practiceAreaId;
        
        private Nullable<int> _productID;
        
        private Nullable<int> _productionManagerEmpId;
        
        private Nullable<int> _profitCenterId;
        
        private int _projektID;
        
        private Nullable<int> _qualityLevelId;
        
        private Nullable<int> _regionId;
        
        private Nullable<int> _ressDepID;
        
        private Nullable<int> _salesManagerEmpId;
        
        private int _selID;
        
        private int _teamID;
        
        private Nullable<int> _technologyId;
        
        /// <summary>
        /// Initializes a new instance of the JobDimensionUpdateJob class.
        /// </summary>
        public JobDimensionUpdateJob() {
        }
        
        /// <summary>
        /// Gets or sets the 'CompDepId' value.
        /// <para>The value of property CompDepId</para>
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> CompDepId {
            get {
                return _compDepId;
            }
            set {
                // All nullable job members follow the same pattern: guard, Changing, validate,
                // assign, Changed. These members have no validation attributes, so
                // ValidateProperty only runs checks that the base entity applies.
                if ((_compDepId != value)) {
                    this.RaiseDataMemberChanging("CompDepId");
                    this.ValidateProperty("CompDepId", value);
                    _compDepId = value;
                    this.RaiseDataMemberChanged("CompDepId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ConsultingCenterId' value.
        /// <para>The value of property ConsultingCenterId</para>
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> ConsultingCenterId {
            get {
                return _consultingCenterId;
            }
            set {
                if ((_consultingCenterId != value)) {
                    this.RaiseDataMemberChanging("ConsultingCenterId");
                    this.ValidateProperty("ConsultingCenterId", value);
                    _consultingCenterId = value;
                    this.RaiseDataMemberChanged("ConsultingCenterId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CountryId' value.
        /// <para>The value of property CountryId</para>
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> CountryId {
            get {
                return _countryId;
            }
            set {
                if ((_countryId != value)) {
                    this.RaiseDataMemberChanging("CountryId");
                    this.ValidateProperty("CountryId", value);
                    _countryId = value;
                    this.RaiseDataMemberChanged("CountryId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CustGrpId' value.
        /// <para>The value of property CustGrpId</para>
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> CustGrpId {
            get {
                return _custGrpId;
            }
            set {
                if ((_custGrpId != value)) {
                    this.RaiseDataMemberChanging("CustGrpId");
                    this.ValidateProperty("CustGrpId", value);
                    _custGrpId = value;
                    this.RaiseDataMemberChanged("CustGrpId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CustSegmentId' value.
        /// <para>The value of property CustSegmentId</para>
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> CustSegmentId {
            get {
                return _custSegmentId;
            }
            set {
                if ((_custSegmentId != value)) {
                    this.RaiseDataMemberChanging("CustSegmentId");
                    this.ValidateProperty("CustSegmentId", value);
                    _custSegmentId = value;
                    this.RaiseDataMemberChanged("CustSegmentId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Dim1' value.
        /// <para>The value of property Dim1</para>
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> Dim1 {
            get {
                return _dim1;
            }
            set {
                if ((_dim1 != value)) {
                    this.RaiseDataMemberChanging("Dim1");
                    this.ValidateProperty("Dim1", value);
                    // The ten Dim members are nullable. Null means no dimension code is set, and a
                    // null can be written back to clear a code. Their declaration order is Dim1,
                    // Dim10, Dim2, and so on, which is alphabetical; nothing here depends on that
                    // order.
                    _dim1 = value;
                    this.RaiseDataMemberChanged("Dim1");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Dim10' value.
        /// <para>The value of property Dim10</para>
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> Dim10 {
            get {
                return _dim10;
            }
            set {
                if ((_dim10 != value)) {
                    this.RaiseDataMemberChanging("Dim10");
                    this.ValidateProperty("Dim10", value);
                    _dim10 = value;
                    this.RaiseDataMemberChanged("Dim10");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Dim2' value.
        /// <para>The value of property Dim2</para>
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> Dim2 {
            get {
                return _dim2;
            }
            set {
                if ((_dim2 != value)) {
                    this.RaiseDataMemberChanging("Dim2");
                    this.ValidateProperty("Dim2", value);
                    _dim2 = value;
                    this.RaiseDataMemberChanged("Dim2");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Dim3' value.
        /// <para>The value of property Dim3</para>
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> Dim3 {
            get {
                return _dim3;
            }
            set {
                if ((_dim3 != value)) {
                    this.RaiseDataMemberChanging("Dim3");
                    this.ValidateProperty("Dim3", value);
                    _dim3 = value;
                    this.RaiseDataMemberChanged("Dim3");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Dim4' value.
        /// <para>The value of property Dim4</para>
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> Dim4 {
            get {
                return _dim4;
            }
            set {
                if ((_dim4 != value)) {
                    this.RaiseDataMemberChanging("Dim4");
                    this.ValidateProperty("Dim4", value);
                    _dim4 = value;
                    this.RaiseDataMemberChanged("Dim4");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Dim5' value.
        /// <para>The value of property Dim5</para>
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> Dim5 {
            get {
                return _dim5;
            }
            set {
                if ((_dim5 != value)) {
                    this.RaiseDataMemberChanging("Dim5");
                    this.ValidateProperty("Dim5", value);
                    _dim5 = value;
                    this.RaiseDataMemberChanged("Dim5");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Dim6' value.
        /// <para>The value of property Dim6</para>
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> Dim6 {
            get {
                return _dim6;
            }
            set {
                if ((_dim6 != value)) {
                    this.RaiseDataMemberChanging("Dim6");
                    this.ValidateProperty("Dim6", value);
                    _dim6 = value;
                    this.RaiseDataMemberChanged("Dim6");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Dim7' value.
        /// <para>The value of property Dim7</para>
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> Dim7 {
            get {
                return _dim7;
            }
            set {
                if ((_dim7 != value)) {
                    this.RaiseDataMemberChanging("Dim7");
                    this.ValidateProperty("Dim7", value);
                    _dim7 = value;
                    this.RaiseDataMemberChanged("Dim7");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Dim8' value.
        /// <para>The value of property Dim8</para>
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> Dim8 {
            get {
                return _dim8;
            }
            set {
                if ((_dim8 != value)) {
                    this.RaiseDataMemberChanging("Dim8");
                    this.ValidateProperty("Dim8", value);
                    _dim8 = value;
                    this.RaiseDataMemberChanged("Dim8");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Dim9' value.
        /// <para>The value of property Dim9</para>
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> Dim9 {
            get {
                return _dim9;
            }
            set {
                if ((_dim9 != value)) {
                    this.RaiseDataMemberChanging("Dim9");
                    this.ValidateProperty("Dim9", value);
                    _dim9 = value;
                    this.RaiseDataMemberChanged("Dim9");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'DivisionId' value.
        /// <para>The value of property DivisionId</para>
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> DivisionId {
            get {
                return _divisionId;
            }
            set {
                if ((_divisionId != value)) {
                    this.RaiseDataMemberChanging("DivisionId");
                    this.ValidateProperty("DivisionId", value);
                    _divisionId = value;
                    this.RaiseDataMemberChanged("DivisionId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'JobAnsvarID' value.
        /// <para>The value of property JobAnsvarID</para>
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int JobAnsvarID {
            get {
                return _jobAnsvarID;
            }
            set {
                // The equality guard keeps a repeated assignment of the same value from marking
                // the entity as modified or raising notifications. For Nullable<int>, null
                // compared with null counts as equal, and null compared with 5 counts as unequal.
                if ((_jobAnsvarID != value)) {
                    // RaiseDataMemberChanging must come before validation and assignment. It gives
                    // change tracking the chance to record the current state as the original
                    // before the field is overwritten. Moving it after the assignment would lose
                    // the original value that RoundtripOriginal sends back.
                    this.RaiseDataMemberChanging("JobAnsvarID");
                    // ValidateProperty receives the proposed value, not the stored one. The
                    // attributes on the property are checked against that value, and a failure
                    // throws before the field is touched.
                    this.ValidateProperty("JobAnsvarID", value);
                    // The non-nullable int members, such as JobAnsvarID, JobRessAnsvarID,
                    // JobStatusID, JobTypeID, ProjektID, SelID and TeamID, start at 0 and can
                    // never be cleared to null. A new job therefore sends 0 unless a caller sets
                    // them.
                    _jobAnsvarID = value;
                    // RaiseDataMemberChanged is the partner of the earlier Changing call. It
                    // raises the property change after the field holds the new value. Dropping it
                    // would leave the changing and changed calls unbalanced.
                    this.RaiseDataMemberChanged("JobAnsvarID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'JobID' value.
        /// <para>The value of property JobID</para>
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int JobID {
            get {
                return _jobID;
            }
            set {
                // JobID is the entity key. Because it is Editable(false, AllowInitialValue=true),
                // it may be given its first value, but validation rejects later edits. This setter
                // raises only RaisePropertyChanged and never RaiseDataMemberChanging. As a result,
                // setting the key does not enter the change-tracked data-member path that the
                // other members use.
                if ((_jobID != value)) {
                    // Validation runs before assignment. When it throws, the stored key keeps its
                    // old value and no change notification is raised.
                    this.ValidateProperty("JobID", value);
                    _jobID = value;
                    this.RaisePropertyChanged("JobID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'JobNavn' value.
        /// <para>The value of property JobNavn</para>
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(255)]
        [RoundtripOriginal()]
        public string JobNavn {
            // JobNavn is the only required string on the job entity, and it allows 5 more
            // characters than the company and customer names.
            get {
                return _jobNavn;
            }
            set {
                // The Required check rejects null and, by default, an empty string.
                // StringLength(255) accepts up to 255 characters, so a 256-character name fails.
                // Both checks run inside ValidateProperty, before the field changes.
                if ((_jobNavn != value)) {
                    this.RaiseDataMemberChanging("JobNavn");
                    this.ValidateProperty("JobNavn", value);
                    _jobNavn = value;
                    this.RaiseDataMemberChanged("JobNavn");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'JobRessAnsvarID' value.
        /// <para>The value of property JobRessAnsvarID</para>
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int JobRessAnsvarID {
            get {
                return _jobRessAnsvarID;
            }
            set {
                if ((_jobRessAnsvarID != value)) {
                    this.RaiseDataMemberChanging("JobRessAnsvarID");
                    this.ValidateProperty("JobRessAnsvarID", value);
                    _jobRessAnsvarID = value;
                    this.RaiseDataMemberChanged("JobRessAnsvarID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'JobStatusID' value.
        /// <para>The value of property JobStatusID</para>
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int JobStatusID {
            get {
                return _jobStatusID;
            }
            set {
                if ((_jobStatusID != value)) {
                    this.RaiseDataMemberChanging("JobStatusID");
                    this.ValidateProperty("JobStatusID", value);
                    _jobStatusID = value;
                    this.RaiseDataMemberChanged("JobStatusID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'JobTypeID' value.
        /// <para>The value of property JobTypeID</para>
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int JobTypeID {
            get {
                return _jobTypeID;
            }
            set {
                if ((_jobTypeID != value)) {
                    this.RaiseDataMemberChanging("JobTypeID");
                    this.ValidateProperty("JobTypeID", value);
                    _jobTypeID = value;
                    this.RaiseDataMemberChanged("JobTypeID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'PlatformId' value.
        /// <para>The value of property PlatformId</para>
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> PlatformId {
            get {
                return _platformId;
            }
            set {
                if ((_platformId != value)) {
                    this.RaiseDataMemberChanging("PlatformId");
                    this.ValidateProperty("PlatformId", value);
                    _platformId = value;
                    this.RaiseDataMemberChanged("PlatformId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'PracticeAreaId' value.
        /// <para>The value of property PracticeAreaId</para>
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> PracticeAreaId {
            get {
                return _practiceAreaId;
            }
            set {
                if ((_practiceAreaId != value)) {
                    this.RaiseDataMemberChanging("PracticeAreaId");
                    this.ValidateProperty("PracticeAreaId", value);
                    _practiceAreaId = value;
                    this.RaiseDataMemberChanged("PracticeAreaId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ProductID' value.
        /// <para>The value of property ProductID</para>
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> ProductID {
            get {
                return _productID;
            }
            set {
                if ((_productID != value)) {
                    this.RaiseDataMemberChanging("ProductID");
                    this.ValidateProperty("ProductID", value);
                    _productID = value;
                    this.RaiseDataMemberChanged("ProductID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ProductionManagerEmpId' value.
        /// <para>The value of property ProductionManagerEmpId</para>
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> ProductionManagerEmpId {
            get {
                return _productionManagerEmpId;
            }
            set {
                if ((_productionManagerEmpId != value)) {
                    this.RaiseDataMemberChanging("ProductionManagerEmpId");
                    this.ValidateProperty("ProductionManagerEmpId", value);
                    _productionManagerEmpId = value;
                    this.RaiseDataMemberChanged("ProductionManagerEmpId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ProfitCenterId' value.
        /// <para>The value of property ProfitCenterId</para>
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> ProfitCenterId {
            get {
                return _profitCenterId;
            }
            set {
                if ((_profitCenterId != value)) {
                    this.RaiseDataMemberChanging("ProfitCenterId");
                    this.ValidateProperty("ProfitCenterId", value);
                    _profitCenterId = value;
                    this.RaiseDataMemberChanged("ProfitCenterId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ProjektID' value.
        /// <para>The value of property ProjektID</para>
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int ProjektID {
            get {
                return _projektID;
            }
            set {
                if ((_projektID != value)) {
                    this.RaiseDataMemberChanging("ProjektID");
                    this.ValidateProperty("ProjektID", value);
                    _projektID = value;
                    this.RaiseDataMemberChanged("ProjektID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'QualityLevelId' value.
        /// <para>The value of property QualityLevelId</para>
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> QualityLevelId {
            get {
                return _qualityLevelId;
            }
            set {
                if ((_qualityLevelId != value)) {
                    this.RaiseDataMemberChanging("QualityLevelId");
                    this.ValidateProperty("QualityLevelId", value);
                    _qualityLevelId = value;
                    this.RaiseDataMemberChanged("QualityLevelId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RegionId' value.
        /// <para>The value of property RegionId</para>
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> RegionId {
            get {
                return _regionId;
            }
            set {
                if ((_regionId != value)) {
                    this.RaiseDataMemberChanging("RegionId");
                    this.ValidateProperty("RegionId", value);
                    _regionId = value;
                    this.RaiseDataMemberChanged("RegionId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RessDepID' value.
        /// <para>The value of property RessDepID</para>
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> RessDepID {
            get {
                return _ressDepID;
            }
            set {
                if ((_ressDepID != value)) {
                    this.RaiseDataMemberChanging("RessDepID");
                    this.ValidateProperty("RessDepID", value);
                    _ressDepID = value;
                    this.RaiseDataMemberChanged("RessDepID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'SalesManagerEmpId' value.
        /// <para>The value of property SalesManagerEmpId</para>
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> SalesManagerEmpId {
            get {
                return _salesManagerEmpId;
            }
            set {
                if ((_salesManagerEmpId != value)) {
                    this.RaiseDataMemberChanging("SalesManagerEmpId");
                    this.ValidateProperty("SalesManagerEmpId", value);
                    _salesManagerEmpId = value;
                    this.RaiseDataMemberChanged("SalesManagerEmpId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'SelID' value.
        /// <para>The value of property SelID</para>
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int SelID {
            get {
                return _selID;
            }
            set {
                if ((_selID != value)) {
                    this.RaiseDataMemberChanging("SelID");
                    this.ValidateProperty("SelID", value);
                    _selID = value;
                    this.RaiseDataMemberChanged("SelID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TeamID' value.
        /// <para>The value of property TeamID</para>
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int TeamID {
            get {
                return _teamID;
            }
            set {
                if ((_teamID != value)) {
                    this.RaiseDataMemberChanging("TeamID");
                    this.ValidateProperty("TeamID", value);
                    _teamID = value;
                    this.RaiseDataMemberChanged("TeamID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TechnologyId' value.
        /// <para>The value of property TechnologyId</para>
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> TechnologyId {
            // No job property carries ConcurrencyCheck. RoundtripOriginal still sends each
            // original value back with an update, but no job member is declared a concurrency
            // token. This differs from the company and customer types.
            get {
                return _technologyId;
            }
            set {
                if ((_technologyId != value)) {
                    this.RaiseDataMemberChanging("TechnologyId");
                    this.ValidateProperty("TechnologyId", value);
                    _technologyId = value;
                    this.RaiseDataMemberChanged("TechnologyId");
                }
            }
        }
        /// <summary>
    /// Returns the identity of this entity. This value will be unique
    /// if this entity has a valid identity; otherwise, the value will be null.
    /// </summary>
        public override object GetIdentity() {
            // The key is boxed into an object. The entity set uses this value to match loaded and
            // attached instances, so two jobs with the same JobID count as one entity.
            return _jobID;
        }
        
        /// <summary>
        /// Returns a <see cref="string"/> instance which contains a text format of this <see cref="JobDimensionUpdateJob"/> instance.
        /// </summary>
        /// <returns>
        /// A <see cref="string"/> representation of the current <see cref="JobDimensionUpdateJob"/>.
        /// </returns>
        public override string ToString() {
            // The display text joins the key and the name with a spaced dash. For example, job 42
            // named Audit shows as "42 - Audit".
            return this.JobID.ToString() + " - " + this.JobNavn.ToString();
        }
    }
}
