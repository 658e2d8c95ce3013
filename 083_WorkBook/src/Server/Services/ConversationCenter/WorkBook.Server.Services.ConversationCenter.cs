/*
 * Two client-side WCF RIA Services entity types hold job rows. The first joins a job with its
 * customer, project, project manager and coupon hour and sale figures. The second joins a job with
 * invoicing and payment-schedule figures. Every setter except the key's runs the same steps: skip
 * if the value is unchanged, call a partial Changing hook, tell the framework a data member is
 * about to change, validate, store, tell the framework it changed, then call a partial Changed
 * hook. Both types are keyed by JobID, which GetIdentity returns.
 */
namespace WorkBook.Server.Services.ConversationCenter {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    /// <summary>
    /// The 'JobListTicketCoupon' entity class.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.ConversationC" +
        "enter")]
    public sealed partial class JobListTicketCoupon : Entity {
        
        /// <summary>
        /// Backing fields for this entity's data members. The DataMember attributes sit on the
        /// properties, not the fields, so the data contract serializer fills values through the
        /// setters and incoming data runs the same sequence as code assignments. Value-type fields
        /// hold their type defaults (0, false, DateTime.MinValue) until a value is assigned.
        /// </summary>
        private int _compID;
        
        private string _compInitial;
        
        /// <summary>
        /// Single-precision float. The setter compares it with the IEEE != operator, so a stored
        /// NaN never equals an incoming NaN, and assigning NaN again reruns the full change
        /// sequence every time.
        /// </summary>
        private float _completePhase;
        
        /// <summary>
        /// Nullable decimal: null means no value and is distinct from 0. The setter treats null to
        /// 0, or 0 to null, as a change.
        /// </summary>
        private System.Nullable<decimal> _couponHours;
        
        private System.Nullable<decimal> _couponSale;
        
        private string _couponTypeDescr;
        
        private string _currencyCode;
        
        private int _custId;
        
        private bool _custIsActive;
        
        private string _custName;
        
        private short _custTypeId;
        
        private bool _isBillable;
        
        /// <summary>
        /// Not nullable, so a row with no end date assigned holds DateTime.MinValue, never null.
        /// </summary>
        private System.DateTime _jobEndDate;
        
        /// <summary>
        /// Key field; GetIdentity reads it directly, so it is the value that identifies an
        /// instance.
        /// </summary>
        private int _jobID;
        
        private string _jobName;
        
        private int _jobStatusID;
        
        private System.Nullable<decimal> _progressHours;
        
        private System.Nullable<decimal> _progressSale;
        
        private int _projectId;
        
        private string _projectManagerInitial;
        
        private string _projectManagerName;
        
        private int _projectManagerResourceId;
        
        private string _projectName;
        
        /// <summary>
        /// Nullable int, where null and 0 are different values for the setter's change check.
        /// </summary>
        private System.Nullable<int> _ticketCouponType;
        
        private System.Nullable<decimal> _usedHours;
        
        private System.Nullable<decimal> _usedSale;
        
        #region Extensibility Method Definitions

        /// <summary>
        /// These partial hooks have no body in this declaration. C# removes every call to a partial
        /// method that has no implementing declaration, so the hook calls in the setters do nothing
        /// unless another part of this partial class supplies a body. A Changing hook receives the
        /// new value while the field still holds the old one. A Changed hook runs after the field
        /// and the notifications are updated.
        /// </summary>
        partial void OnCreated();
        partial void OnCompIDChanging(int value);
        partial void OnCompIDChanged();
        partial void OnCompInitialChanging(string value);
        partial void OnCompInitialChanged();
        partial void OnCompletePhaseChanging(float value);
        partial void OnCompletePhaseChanged();
        partial void OnCouponHoursChanging(System.Nullable<decimal> value);
        partial void OnCouponHoursChanged();
        partial void OnCouponSaleChanging(System.Nullable<decimal> value);
        partial void OnCouponSaleChanged();
        partial void OnCouponTypeDescrChanging(string value);
        partial void OnCouponTypeDescrChanged();
        partial void OnCurrencyCodeChanging(string value);
        partial void OnCurrencyCodeChanged();
        partial void OnCustIdChanging(int value);
        partial void OnCustIdChanged();
        partial void OnCustIsActiveChanging(bool value);
        partial void OnCustIsActiveChanged();
        partial void OnCustNameChanging(string value);
        partial void OnCustNameChanged();
        partial void OnCustTypeIdChanging(short value);
        partial void OnCustTypeIdChanged();
        partial void OnIsBillableChanging(bool value);
        partial void OnIsBillableChanged();
        partial void OnJobEndDateChanging(System.DateTime value);
        partial void OnJobEndDateChanged();
        partial void OnJobIDChanging(int value);
        partial void OnJobIDChanged();
        partial void OnJobNameChanging(string value);
        partial void OnJobNameChanged();
        partial void OnJobStatusIDChanging(int value);
        partial void OnJobStatusIDChanged();
        partial void OnProgressHoursChanging(System.Nullable<decimal> value);
        partial void OnProgressHoursChanged();
        partial void OnProgressSaleChanging(System.Nullable<decimal> value);
        partial void OnProgressSaleChanged();
        partial void OnProjectIdChanging(int value);
        partial void OnProjectIdChanged();
        partial void OnProjectManagerInitialChanging(string value);
        partial void OnProjectManagerInitialChanged();
        partial void OnProjectManagerNameChanging(string value);
        partial void OnProjectManagerNameChanged();
        partial void OnProjectManagerResourceIdChanging(int value);
        partial void OnProjectManagerResourceIdChanged();
        partial void OnProjectNameChanging(string value);
        partial void OnProjectNameChanged();
        partial void OnTicketCouponTypeChanging(System.Nullable<int> value);
        partial void OnTicketCouponTypeChanged();
        partial void OnUsedHoursChanging(System.Nullable<decimal> value);
        partial void OnUsedHoursChanged();
        partial void OnUsedSaleChanging(System.Nullable<decimal> value);
        partial void OnUsedSaleChanged();

        #endregion
        
        
        /// <summary>
        /// Initializes a new instance of the <see cref="JobListTicketCoupon"/> class.
        /// </summary>
        public JobListTicketCoupon() {
            // Runs only the OnCreated hook and sets no field. A new instance therefore has JobID 0
            // and null strings, including the members marked Required, because Required is only
            // checked when a setter validates a value.
            this.OnCreated();
        }

        /// <summary>
        /// Every data member of both classes carries ConcurrencyCheck and RoundtripOriginal. The
        /// value originally loaded is kept and sent back with submitted changes, so it can be
        /// compared with the current stored row.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public int CompID {
            get {
                return this._compID;
            }
            set {
                // The inequality test gates the whole sequence. Assigning the value already held
                // raises no notification, runs no validation and calls neither hook.
                if ((this._compID != value)) {
                    // The Changing hook runs first, so it can still see the old field value
                    // alongside the incoming one before the framework or any listener reacts.
                    this.OnCompIDChanging(value);
                    // Signals the pending change while the field still holds the old value. The
                    // framework's handling of original values for round-tripping relies on this,
                    // so the call must stay before the assignment.
                    this.RaiseDataMemberChanging("CompID");
                    // Validation checks the incoming value against this property's attributes
                    // before the field is written.
                    this.ValidateProperty("CompID", value);
                    this._compID = value;
                    // Runs after the assignment, so a listener that reads CompID in response
                    // already gets the new value.
                    this.RaiseDataMemberChanged("CompID");
                    this.OnCompIDChanged();
                }
            }
        }
        
        /// <summary>
        /// StringLength(50) caps CompInitial at 50 characters, checked by ValidateProperty in the
        /// setter. A null value passes, because StringLength only measures non-null strings.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(50)]
        public string CompInitial {
            get {
                return this._compInitial;
            }
            set {
                // String != compares content ordinally and case-sensitively. Changing "ab" to "AB"
                // counts as a change, and so does changing null to "".
                if ((this._compInitial != value)) {
                    this.OnCompInitialChanging(value);
                    this.RaiseDataMemberChanging("CompInitial");
                    this.ValidateProperty("CompInitial", value);
                    this._compInitial = value;
                    this.RaiseDataMemberChanged("CompInitial");
                    this.OnCompInitialChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public float CompletePhase {
            get {
                return this._completePhase;
            }
            set {
                // Replacing 0.5f with 0.5f is skipped here. Replacing 0.5f with 0.50001f is a
                // change, because the comparison is exact and uses no tolerance.
                if ((this._completePhase != value)) {
                    this.OnCompletePhaseChanging(value);
                    this.RaiseDataMemberChanging("CompletePhase");
                    this.ValidateProperty("CompletePhase", value);
                    this._completePhase = value;
                    this.RaiseDataMemberChanged("CompletePhase");
                    this.OnCompletePhaseChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<decimal> CouponHours {
            get {
                return this._couponHours;
            }
            set {
                // Lifted decimal comparison: null against null is equal and skipped, and null
                // against 0 is a change. Assigning 2.50m over a stored 2.5m compares equal, so
                // nothing is raised and the field keeps 2.5m with its original scale.
                if ((this._couponHours != value)) {
                    this.OnCouponHoursChanging(value);
                    this.RaiseDataMemberChanging("CouponHours");
                    this.ValidateProperty("CouponHours", value);
                    this._couponHours = value;
                    this.RaiseDataMemberChanged("CouponHours");
                    this.OnCouponHoursChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<decimal> CouponSale {
            get {
                return this._couponSale;
            }
            set {
                // Same lifted comparison as CouponHours. A sale going from 0 to null raises the
                // full change sequence, even though a display may show both as empty.
                if ((this._couponSale != value)) {
                    this.OnCouponSaleChanging(value);
                    this.RaiseDataMemberChanging("CouponSale");
                    this.ValidateProperty("CouponSale", value);
                    this._couponSale = value;
                    this.RaiseDataMemberChanged("CouponSale");
                    this.OnCouponSaleChanged();
                }
            }
        }
        
        /// <summary>
        /// StringLength(1014) allows up to 1014 characters. A longer string fails the validation
        /// step in the setter before it can reach the field.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(1014)]
        public string CouponTypeDescr {
            get {
                return this._couponTypeDescr;
            }
            set {
                if ((this._couponTypeDescr != value)) {
                    this.OnCouponTypeDescrChanging(value);
                    this.RaiseDataMemberChanging("CouponTypeDescr");
                    this.ValidateProperty("CouponTypeDescr", value);
                    this._couponTypeDescr = value;
                    this.RaiseDataMemberChanged("CouponTypeDescr");
                    this.OnCouponTypeDescrChanged();
                }
            }
        }
        
        /// <summary>
        /// StringLength(10) caps CurrencyCode at 10 characters. No other attribute constrains its
        /// content or case.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(10)]
        public string CurrencyCode {
            get {
                return this._currencyCode;
            }
            set {
                if ((this._currencyCode != value)) {
                    this.OnCurrencyCodeChanging(value);
                    this.RaiseDataMemberChanging("CurrencyCode");
                    this.ValidateProperty("CurrencyCode", value);
                    this._currencyCode = value;
                    this.RaiseDataMemberChanged("CurrencyCode");
                    this.OnCurrencyCodeChanged();
                }
            }
        }
        
        /// <summary>
        /// No range attribute is declared, so zero and negative ids pass validation.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public int CustId {
            get {
                return this._custId;
            }
            set {
                if ((this._custId != value)) {
                    this.OnCustIdChanging(value);
                    this.RaiseDataMemberChanging("CustId");
                    this.ValidateProperty("CustId", value);
                    this._custId = value;
                    this.RaiseDataMemberChanged("CustId");
                    this.OnCustIdChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public bool CustIsActive {
            get {
                return this._custIsActive;
            }
            set {
                // For bool the comparison only ever sees true against false. Setting the value
                // already held is a no-op.
                if ((this._custIsActive != value)) {
                    this.OnCustIsActiveChanging(value);
                    this.RaiseDataMemberChanging("CustIsActive");
                    this.ValidateProperty("CustIsActive", value);
                    this._custIsActive = value;
                    this.RaiseDataMemberChanged("CustIsActive");
                    this.OnCustIsActiveChanged();
                }
            }
        }
        
        /// <summary>
        /// Required rejects null, and by default also the empty string and whitespace-only strings.
        /// StringLength(252) caps the length. Both apply only when the setter runs, never at
        /// construction.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RequiredAttribute()]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(252)]
        public string CustName {
            get {
                return this._custName;
            }
            set {
                // Because null and "" differ under !=, moving between them runs validation, and
                // Required then rejects either one.
                if ((this._custName != value)) {
                    this.OnCustNameChanging(value);
                    this.RaiseDataMemberChanging("CustName");
                    this.ValidateProperty("CustName", value);
                    this._custName = value;
                    this.RaiseDataMemberChanged("CustName");
                    this.OnCustNameChanged();
                }
            }
        }
        
        /// <summary>
        /// Held as a 16-bit short, so values must fit in -32768 to 32767 before they reach this
        /// setter.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public short CustTypeId {
            get {
                return this._custTypeId;
            }
            set {
                if ((this._custTypeId != value)) {
                    this.OnCustTypeIdChanging(value);
                    this.RaiseDataMemberChanging("CustTypeId");
                    this.ValidateProperty("CustTypeId", value);
                    this._custTypeId = value;
                    this.RaiseDataMemberChanged("CustTypeId");
                    this.OnCustTypeIdChanged();
                }
            }
        }
        
        /// <summary>
        /// A non-nullable bool, so an instance with no value assigned reads as false rather than
        /// unknown.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public bool IsBillable {
            get {
                return this._isBillable;
            }
            set {
                if ((this._isBillable != value)) {
                    this.OnIsBillableChanging(value);
                    this.RaiseDataMemberChanging("IsBillable");
                    this.ValidateProperty("IsBillable", value);
                    this._isBillable = value;
                    this.RaiseDataMemberChanged("IsBillable");
                    this.OnIsBillableChanged();
                }
            }
        }
        
        /// <summary>
        /// Non-nullable DateTime: every instance has a value, DateTime.MinValue when none was
        /// assigned.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public System.DateTime JobEndDate {
            get {
                return this._jobEndDate;
            }
            set {
                // DateTime != compares ticks only and ignores Kind. Assigning the same tick count
                // with a different DateTimeKind is skipped, and the stored Kind is kept.
                if ((this._jobEndDate != value)) {
                    this.OnJobEndDateChanging(value);
                    this.RaiseDataMemberChanging("JobEndDate");
                    this.ValidateProperty("JobEndDate", value);
                    this._jobEndDate = value;
                    this.RaiseDataMemberChanged("JobEndDate");
                    this.OnJobEndDateChanged();
                }
            }
        }
        
        /// <summary>
        /// The entity key. Key marks it as identity, and Editable(false, AllowInitialValue = true)
        /// marks it as not editable apart from supplying an initial value.
        /// </summary>
        [DataMemberAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [ConcurrencyCheckAttribute()]
        [KeyAttribute()]
        [RoundtripOriginalAttribute()]
        public int JobID {
            get {
                return this._jobID;
            }
            set {
                // Unlike every other setter here, this one skips RaiseDataMemberChanging and
                // RaiseDataMemberChanged. It validates, stores and raises only a plain
                // property-changed notification, so the key does not go through the data-member
                // change pair.
                if ((this._jobID != value)) {
                    this.OnJobIDChanging(value);
                    // Validation runs with all of JobID's attributes, Editable and Key included,
                    // before the new key is stored.
                    this.ValidateProperty("JobID", value);
                    this._jobID = value;
                    // Listeners bound to JobID still get a change notification, even though the
                    // data-member pair was skipped.
                    this.RaisePropertyChanged("JobID");
                    this.OnJobIDChanged();
                }
            }
        }
        
        /// <summary>
        /// In this class JobName is Required and capped at 255 characters. The JobName in the
        /// payment-schedule class is optional and capped at 269.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RequiredAttribute()]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(255)]
        public string JobName {
            get {
                return this._jobName;
            }
            set {
                if ((this._jobName != value)) {
                    this.OnJobNameChanging(value);
                    this.RaiseDataMemberChanging("JobName");
                    this.ValidateProperty("JobName", value);
                    this._jobName = value;
                    this.RaiseDataMemberChanged("JobName");
                    this.OnJobNameChanged();
                }
            }
        }
        
        /// <summary>
        /// A plain int with no range or lookup constraint declared, so any int passes validation.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public int JobStatusID {
            get {
                return this._jobStatusID;
            }
            set {
                if ((this._jobStatusID != value)) {
                    this.OnJobStatusIDChanging(value);
                    this.RaiseDataMemberChanging("JobStatusID");
                    this.ValidateProperty("JobStatusID", value);
                    this._jobStatusID = value;
                    this.RaiseDataMemberChanged("JobStatusID");
                    this.OnJobStatusIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Nullable hour figure, compared and stored as given; nothing in this class relates it to
        /// CouponHours or UsedHours.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<decimal> ProgressHours {
            get {
                return this._progressHours;
            }
            set {
                if ((this._progressHours != value)) {
                    this.OnProgressHoursChanging(value);
                    this.RaiseDataMemberChanging("ProgressHours");
                    this.ValidateProperty("ProgressHours", value);
                    this._progressHours = value;
                    this.RaiseDataMemberChanged("ProgressHours");
                    this.OnProgressHoursChanged();
                }
            }
        }
        
        /// <summary>
        /// Nullable sale figure, stored as supplied; no member here derives it from the other sale
        /// fields.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<decimal> ProgressSale {
            get {
                return this._progressSale;
            }
            set {
                if ((this._progressSale != value)) {
                    this.OnProgressSaleChanging(value);
                    this.RaiseDataMemberChanging("ProgressSale");
                    this.ValidateProperty("ProgressSale", value);
                    this._progressSale = value;
                    this.RaiseDataMemberChanged("ProgressSale");
                    this.OnProgressSaleChanged();
                }
            }
        }
        
        /// <summary>
        /// Non-nullable int, so a missing project id shows as 0, unlike the nullable
        /// TicketCouponType.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public int ProjectId {
            get {
                return this._projectId;
            }
            set {
                if ((this._projectId != value)) {
                    this.OnProjectIdChanging(value);
                    this.RaiseDataMemberChanging("ProjectId");
                    this.ValidateProperty("ProjectId", value);
                    this._projectId = value;
                    this.RaiseDataMemberChanged("ProjectId");
                    this.OnProjectIdChanged();
                }
            }
        }
        
        /// <summary>
        /// StringLength(50) caps ProjectManagerInitial at 50 characters, and null passes.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(50)]
        public string ProjectManagerInitial {
            get {
                return this._projectManagerInitial;
            }
            set {
                if ((this._projectManagerInitial != value)) {
                    this.OnProjectManagerInitialChanging(value);
                    this.RaiseDataMemberChanging("ProjectManagerInitial");
                    this.ValidateProperty("ProjectManagerInitial", value);
                    this._projectManagerInitial = value;
                    this.RaiseDataMemberChanged("ProjectManagerInitial");
                    this.OnProjectManagerInitialChanged();
                }
            }
        }
        
        /// <summary>
        /// StringLength(255), with no Required attribute in this class, so null is accepted. The
        /// payment-schedule class marks its ProjectManagerName Required.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(255)]
        public string ProjectManagerName {
            get {
                return this._projectManagerName;
            }
            set {
                if ((this._projectManagerName != value)) {
                    this.OnProjectManagerNameChanging(value);
                    this.RaiseDataMemberChanging("ProjectManagerName");
                    this.ValidateProperty("ProjectManagerName", value);
                    this._projectManagerName = value;
                    this.RaiseDataMemberChanged("ProjectManagerName");
                    this.OnProjectManagerNameChanged();
                }
            }
        }
        
        /// <summary>
        /// Non-nullable int with no range attribute; 0 is accepted and is also the value before
        /// assignment.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public int ProjectManagerResourceId {
            get {
                return this._projectManagerResourceId;
            }
            set {
                if ((this._projectManagerResourceId != value)) {
                    this.OnProjectManagerResourceIdChanging(value);
                    this.RaiseDataMemberChanging("ProjectManagerResourceId");
                    this.ValidateProperty("ProjectManagerResourceId", value);
                    this._projectManagerResourceId = value;
                    this.RaiseDataMemberChanged("ProjectManagerResourceId");
                    this.OnProjectManagerResourceIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Required plus StringLength(255). Null, empty and whitespace-only names fail validation
        /// when assigned.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RequiredAttribute()]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(255)]
        public string ProjectName {
            get {
                return this._projectName;
            }
            set {
                if ((this._projectName != value)) {
                    this.OnProjectNameChanging(value);
                    this.RaiseDataMemberChanging("ProjectName");
                    this.ValidateProperty("ProjectName", value);
                    this._projectName = value;
                    this.RaiseDataMemberChanged("ProjectName");
                    this.OnProjectNameChanged();
                }
            }
        }
        
        /// <summary>
        /// Nullable int: a transition between null and any number, 0 included, raises the change
        /// sequence.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<int> TicketCouponType {
            get {
                return this._ticketCouponType;
            }
            set {
                if ((this._ticketCouponType != value)) {
                    this.OnTicketCouponTypeChanging(value);
                    this.RaiseDataMemberChanging("TicketCouponType");
                    this.ValidateProperty("TicketCouponType", value);
                    this._ticketCouponType = value;
                    this.RaiseDataMemberChanged("TicketCouponType");
                    this.OnTicketCouponTypeChanged();
                }
            }
        }
        
        /// <summary>
        /// Nullable decimal compared by value, so 1.0m and 1.00m are equal and assigning one over
        /// the other does nothing.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<decimal> UsedHours {
            get {
                return this._usedHours;
            }
            set {
                if ((this._usedHours != value)) {
                    this.OnUsedHoursChanging(value);
                    this.RaiseDataMemberChanging("UsedHours");
                    this.ValidateProperty("UsedHours", value);
                    this._usedHours = value;
                    this.RaiseDataMemberChanged("UsedHours");
                    this.OnUsedHoursChanged();
                }
            }
        }
        
        /// <summary>
        /// Last data member of this class, with the same null-aware decimal comparison as the other
        /// sale figures.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<decimal> UsedSale {
            get {
                return this._usedSale;
            }
            set {
                if ((this._usedSale != value)) {
                    this.OnUsedSaleChanging(value);
                    this.RaiseDataMemberChanging("UsedSale");
                    this.ValidateProperty("UsedSale", value);
                    this._usedSale = value;
                    this.RaiseDataMemberChanged("UsedSale");
                    this.OnUsedSaleChanged();
                }
            }
        }

        /// <summary>
        /// Returns the boxed JobID as this instance's identity. Instances with equal JobID are
        /// treated as the same entity. Any instances still at the default 0 all share identity 0.
        /// </summary>
        public override object GetIdentity() {
            return _jobID;
        }
    }
    
    /// <summary>
    /// The 'JobPricePaymentScheduleFollowUpView' entity class.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.ConversationC" +
        "enter")]
    public sealed partial class JobPricePaymentScheduleFollowUpView : Entity {
        
        /// <summary>
        /// Backing fields for the payment-schedule entity. Several names match the first class but
        /// carry their own limits, for example CustName is capped at 250 characters here and at 252
        /// there. A nullable int here keeps null distinct from 0.
        /// </summary>
        private System.Nullable<int> _accountingOperationsResponsibleId;
        
        private string _compInitial;
        
        private string _currencyCode;
        
        private string _custName;
        
        /// <summary>
        /// Nullable decimal; null means no invoiced amount was supplied, which the setter treats as
        /// different from 0.
        /// </summary>
        private System.Nullable<decimal> _invoiceAmtNet;
        
        private System.DateTime _jobEndDate;
        
        private int _jobID;
        
        private string _jobName;
        
        private int _jobStatusID;
        
        private System.Nullable<decimal> _lackOfBilling;
        
        /// <summary>
        /// Nullable DateTime: null is a valid state, unlike the non-nullable JobEndDate.
        /// </summary>
        private System.Nullable<System.DateTime> _nextPaymentDate;
        
        private int _projectManagerId;
        
        /// <summary>
        /// The spelling ProjectManagerInitail is shared by the field, the property, both hooks and
        /// the data member name, which comes from the property name. Renaming the property changes
        /// the member name on the wire.
        /// </summary>
        private string _projectManagerInitail;
        
        private string _projectManagerName;
        
        private System.Nullable<System.DateTime> _statementDate;
        
        private System.Nullable<decimal> _totalPaymentAmount;
        
        #region Extensibility Method Definitions

        /// <summary>
        /// Same partial-hook scheme as the other entity. Without an implementing declaration every
        /// call disappears; with one, Changing sees old and new values and Changed sees the stored
        /// result.
        /// </summary>
        partial void OnCreated();
        partial void OnAccountingOperationsResponsibleIdChanging(System.Nullable<int> value);
        partial void OnAccountingOperationsResponsibleIdChanged();
        partial void OnCompInitialChanging(string value);
        partial void OnCompInitialChanged();
        partial void OnCurrencyCodeChanging(string value);
        partial void OnCurrencyCodeChanged();
        partial void OnCustNameChanging(string value);
        partial void OnCustNameChanged();
        partial void OnInvoiceAmtNetChanging(System.Nullable<decimal> value);
        partial void OnInvoiceAmtNetChanged();
        partial void OnJobEndDateChanging(System.DateTime value);
        partial void OnJobEndDateChanged();
        partial void OnJobIDChanging(int value);
        partial void OnJobIDChanged();
        partial void OnJobNameChanging(string value);
        partial void OnJobNameChanged();
        partial void OnJobStatusIDChanging(int value);
        partial void OnJobStatusIDChanged();
        partial void OnLackOfBillingChanging(System.Nullable<decimal> value);
        partial void OnLackOfBillingChanged();
        partial void OnNextPaymentDateChanging(System.Nullable<System.DateTime> value);
        partial void OnNextPaymentDateChanged();
        partial void OnProjectManagerIdChanging(int value);
        partial void OnProjectManagerIdChanged();
        partial void OnProjectManagerInitailChanging(string value);
        partial void OnProjectManagerInitailChanged();
        partial void OnProjectManagerNameChanging(string value);
        partial void OnProjectManagerNameChanged();
        partial void OnStatementDateChanging(System.Nullable<System.DateTime> value);
        partial void OnStatementDateChanged();
        partial void OnTotalPaymentAmountChanging(System.Nullable<decimal> value);
        partial void OnTotalPaymentAmountChanged();

        #endregion
        
        
        /// <summary>
        /// Initializes a new instance of the <see cref="JobPricePaymentScheduleFollowUpView"/> class.
        /// </summary>
        public JobPricePaymentScheduleFollowUpView() {
            // Sets no field, so every member starts at its type default, including a JobID of 0.
            this.OnCreated();
        }

        /// <summary>
        /// Nullable int. Going from null to 5 or from 5 to null raises the full sequence, while
        /// null to null is skipped.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<int> AccountingOperationsResponsibleId {
            get {
                return this._accountingOperationsResponsibleId;
            }
            set {
                if ((this._accountingOperationsResponsibleId != value)) {
                    this.OnAccountingOperationsResponsibleIdChanging(value);
                    this.RaiseDataMemberChanging("AccountingOperationsResponsibleId");
                    this.ValidateProperty("AccountingOperationsResponsibleId", value);
                    this._accountingOperationsResponsibleId = value;
                    this.RaiseDataMemberChanged("AccountingOperationsResponsibleId");
                    this.OnAccountingOperationsResponsibleIdChanged();
                }
            }
        }
        
        /// <summary>
        /// StringLength(50) caps CompInitial; null passes.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(50)]
        public string CompInitial {
            get {
                return this._compInitial;
            }
            set {
                if ((this._compInitial != value)) {
                    this.OnCompInitialChanging(value);
                    this.RaiseDataMemberChanging("CompInitial");
                    this.ValidateProperty("CompInitial", value);
                    this._compInitial = value;
                    this.RaiseDataMemberChanged("CompInitial");
                    this.OnCompInitialChanged();
                }
            }
        }
        
        /// <summary>
        /// StringLength(10) caps CurrencyCode, the same limit as in the first class.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(10)]
        public string CurrencyCode {
            get {
                return this._currencyCode;
            }
            set {
                if ((this._currencyCode != value)) {
                    this.OnCurrencyCodeChanging(value);
                    this.RaiseDataMemberChanging("CurrencyCode");
                    this.ValidateProperty("CurrencyCode", value);
                    this._currencyCode = value;
                    this.RaiseDataMemberChanged("CurrencyCode");
                    this.OnCurrencyCodeChanged();
                }
            }
        }
        
        /// <summary>
        /// Required plus StringLength(250) here, two characters fewer than the first class allows
        /// for CustName. A 251-character name passes there but fails validation here.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RequiredAttribute()]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(250)]
        public string CustName {
            get {
                return this._custName;
            }
            set {
                if ((this._custName != value)) {
                    this.OnCustNameChanging(value);
                    this.RaiseDataMemberChanging("CustName");
                    this.ValidateProperty("CustName", value);
                    this._custName = value;
                    this.RaiseDataMemberChanged("CustName");
                    this.OnCustNameChanged();
                }
            }
        }
        
        /// <summary>
        /// Nullable decimal compared by value; 100m and 100.00m count as the same amount.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<decimal> InvoiceAmtNet {
            get {
                return this._invoiceAmtNet;
            }
            set {
                if ((this._invoiceAmtNet != value)) {
                    this.OnInvoiceAmtNetChanging(value);
                    this.RaiseDataMemberChanging("InvoiceAmtNet");
                    this.ValidateProperty("InvoiceAmtNet", value);
                    this._invoiceAmtNet = value;
                    this.RaiseDataMemberChanged("InvoiceAmtNet");
                    this.OnInvoiceAmtNetChanged();
                }
            }
        }
        
        /// <summary>
        /// Non-nullable DateTime, compared by ticks without regard to Kind.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public System.DateTime JobEndDate {
            get {
                return this._jobEndDate;
            }
            set {
                if ((this._jobEndDate != value)) {
                    this.OnJobEndDateChanging(value);
                    this.RaiseDataMemberChanging("JobEndDate");
                    this.ValidateProperty("JobEndDate", value);
                    this._jobEndDate = value;
                    this.RaiseDataMemberChanged("JobEndDate");
                    this.OnJobEndDateChanged();
                }
            }
        }
        
        /// <summary>
        /// The key of this entity, marked the same way as in the first class: identity, and not
        /// editable beyond an initial value.
        /// </summary>
        [DataMemberAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [ConcurrencyCheckAttribute()]
        [KeyAttribute()]
        [RoundtripOriginalAttribute()]
        public int JobID {
            get {
                return this._jobID;
            }
            set {
                // This setter also omits the data-member changing and changed pair and raises only
                // a property-changed notification after storing the key.
                if ((this._jobID != value)) {
                    this.OnJobIDChanging(value);
                    this.ValidateProperty("JobID", value);
                    this._jobID = value;
                    this.RaisePropertyChanged("JobID");
                    this.OnJobIDChanged();
                }
            }
        }
        
        /// <summary>
        /// JobName here has no Required attribute, so null and empty names pass. StringLength(269)
        /// caps the length.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(269)]
        public string JobName {
            get {
                return this._jobName;
            }
            set {
                if ((this._jobName != value)) {
                    this.OnJobNameChanging(value);
                    this.RaiseDataMemberChanging("JobName");
                    this.ValidateProperty("JobName", value);
                    this._jobName = value;
                    this.RaiseDataMemberChanged("JobName");
                    this.OnJobNameChanged();
                }
            }
        }
        
        /// <summary>
        /// Plain int with no declared constraint, stored as supplied.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public int JobStatusID {
            get {
                return this._jobStatusID;
            }
            set {
                if ((this._jobStatusID != value)) {
                    this.OnJobStatusIDChanging(value);
                    this.RaiseDataMemberChanging("JobStatusID");
                    this.ValidateProperty("JobStatusID", value);
                    this._jobStatusID = value;
                    this.RaiseDataMemberChanged("JobStatusID");
                    this.OnJobStatusIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Stores whatever value is supplied. Nothing in this class computes LackOfBilling from
        /// InvoiceAmtNet or TotalPaymentAmount, so changing one does not update the others.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<decimal> LackOfBilling {
            get {
                return this._lackOfBilling;
            }
            set {
                if ((this._lackOfBilling != value)) {
                    this.OnLackOfBillingChanging(value);
                    this.RaiseDataMemberChanging("LackOfBilling");
                    this.ValidateProperty("LackOfBilling", value);
                    this._lackOfBilling = value;
                    this.RaiseDataMemberChanged("LackOfBilling");
                    this.OnLackOfBillingChanged();
                }
            }
        }
        
        /// <summary>
        /// Lifted DateTime comparison: null to a date is a change, and two dates are equal when
        /// their ticks match, whatever their Kind.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<System.DateTime> NextPaymentDate {
            get {
                return this._nextPaymentDate;
            }
            set {
                if ((this._nextPaymentDate != value)) {
                    this.OnNextPaymentDateChanging(value);
                    this.RaiseDataMemberChanging("NextPaymentDate");
                    this.ValidateProperty("NextPaymentDate", value);
                    this._nextPaymentDate = value;
                    this.RaiseDataMemberChanged("NextPaymentDate");
                    this.OnNextPaymentDateChanged();
                }
            }
        }
        
        /// <summary>
        /// Non-nullable int, unlike the nullable AccountingOperationsResponsibleId, so an
        /// unassigned manager reads as 0.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public int ProjectManagerId {
            get {
                return this._projectManagerId;
            }
            set {
                if ((this._projectManagerId != value)) {
                    this.OnProjectManagerIdChanging(value);
                    this.RaiseDataMemberChanging("ProjectManagerId");
                    this.ValidateProperty("ProjectManagerId", value);
                    this._projectManagerId = value;
                    this.RaiseDataMemberChanged("ProjectManagerId");
                    this.OnProjectManagerIdChanged();
                }
            }
        }
        
        /// <summary>
        /// StringLength(50) caps this value; null passes, since no Required attribute is declared.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(50)]
        public string ProjectManagerInitail {
            get {
                return this._projectManagerInitail;
            }
            set {
                if ((this._projectManagerInitail != value)) {
                    this.OnProjectManagerInitailChanging(value);
                    this.RaiseDataMemberChanging("ProjectManagerInitail");
                    this.ValidateProperty("ProjectManagerInitail", value);
                    this._projectManagerInitail = value;
                    this.RaiseDataMemberChanged("ProjectManagerInitail");
                    this.OnProjectManagerInitailChanged();
                }
            }
        }
        
        /// <summary>
        /// Required here, so null, empty or whitespace-only names fail validation. The first class
        /// leaves ProjectManagerName optional.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RequiredAttribute()]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(255)]
        public string ProjectManagerName {
            get {
                return this._projectManagerName;
            }
            set {
                if ((this._projectManagerName != value)) {
                    this.OnProjectManagerNameChanging(value);
                    this.RaiseDataMemberChanging("ProjectManagerName");
                    this.ValidateProperty("ProjectManagerName", value);
                    this._projectManagerName = value;
                    this.RaiseDataMemberChanged("ProjectManagerName");
                    this.OnProjectManagerNameChanged();
                }
            }
        }
        
        /// <summary>
        /// Nullable DateTime with the same null-aware, tick-based change check as NextPaymentDate.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<System.DateTime> StatementDate {
            get {
                return this._statementDate;
            }
            set {
                if ((this._statementDate != value)) {
                    this.OnStatementDateChanging(value);
                    this.RaiseDataMemberChanging("StatementDate");
                    this.ValidateProperty("StatementDate", value);
                    this._statementDate = value;
                    this.RaiseDataMemberChanged("StatementDate");
                    this.OnStatementDateChanged();
                }
            }
        }
        
        /// <summary>
        /// Nullable decimal with the null-aware value comparison; no member of this class derives
        /// it from the other amounts.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<decimal> TotalPaymentAmount {
            get {
                return this._totalPaymentAmount;
            }
            set {
                if ((this._totalPaymentAmount != value)) {
                    this.OnTotalPaymentAmountChanging(value);
                    this.RaiseDataMemberChanging("TotalPaymentAmount");
                    this.ValidateProperty("TotalPaymentAmount", value);
                    this._totalPaymentAmount = value;
                    this.RaiseDataMemberChanged("TotalPaymentAmount");
                    this.OnTotalPaymentAmountChanged();
                }
            }
        }

        /// <summary>
        /// Identity is the boxed JobID, as in the first class. Equal JobIDs denote the same entity
        /// of this type, and default instances share identity 0.
        /// </summary>
        public override object GetIdentity() {
            return _jobID;
        }
    }
}
