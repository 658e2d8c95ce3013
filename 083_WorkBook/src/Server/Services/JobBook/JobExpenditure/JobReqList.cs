/*
 * A client-side RIA Services entity holding one row of a job's requisition list. Each row carries
 * the requisition's job, customer, vendor, responsible employee, status and cost and sale amounts.
 * Every property setter takes the same path: it returns at once when the value is unchanged, tells
 * the Entity base class a data member is about to change, validates the value against its
 * DataAnnotations, stores it, and then reports the change as done. Every member carries the
 * concurrency and round-trip markers, and the ReqId field alone supplies the entity's identity.
 */
namespace WorkBook.Server.Services.JobBook.JobExpenditure {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'JobReqList' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobExpenditu" +
        "re")]
    public sealed class JobReqList : Entity {
        
        /// <summary>
        /// Backing fields for the properties below. The int, decimal and DateTime fields start at 0
        /// or DateTime.MinValue until assigned, and the string and nullable fields start at null.
        /// </summary>
        private int _compID;
        
        private int _custId;
        
        private string _custName;
        
        /// <summary>
        /// Nullable, unlike _reqDate, so a row may carry no delivery date while ReqDate always
        /// holds some date, DateTime.MinValue if never set.
        /// </summary>
        private DateTime? _deliveryDate;
        
        private string _equalizedVouchNo;
        
        private string _jobCurrencyCode;
        
        private int _jobId;
        
        private string _jobName;
        
        private string _jobProjectManagerName;
        
        private int _jobProjectManagerResourceId;
        
        private string _jobStatusDescr;
        
        private int _jobStatusID;
        
        /// <summary>
        /// _reqCost, _reqCostCurr and _reqSale are plain decimals, but _reqSaleCurr is nullable, so
        /// only the last can be absent.
        /// </summary>
        private decimal _reqCost;
        
        private decimal _reqCostCurr;
        
        private string _reqCurrencyCode;
        
        private DateTime _reqDate;
        
        /// <summary>
        /// The key field; GetIdentity reads it directly.
        /// </summary>
        private int _reqId;
        
        private decimal _reqSale;
        
        private decimal? _reqSaleCurr;
        
        private int _reqStat;
        
        private string _reqStatDescription;
        
        private string _reqTitle;
        
        private int _respEmpId;
        
        private string _respEmpInitail;
        
        private string _respEmpName;
        
        /// <summary>
        /// Nullable, so a row can have no vendor id at all, while every other id field here is a
        /// plain int.
        /// </summary>
        private int? _vendorId;
        
        private string _vendorName;
        
        /// <summary>
        /// DataMember puts the property in the serialized contract, and ConcurrencyCheck with
        /// RoundtripOriginal has its original value kept and sent back with updates so the server
        /// can compare it.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int CompID {
            get {
                // Getters return the backing field as stored, with no conversion or lookup.
                return this._compID;
            }
            set {
                // An equal value ends the setter with no events and no validation, so assigning 5
                // over 5 leaves the entity exactly as it was.
                if ((this._compID != value)) {
                    // The base class is told before the field is overwritten, so it still sees the
                    // old value; the matching Changed call comes only after the assignment.
                    this.RaiseDataMemberChanging("CompID");
                    // Validation runs before the value is stored. CompID has no Required, range or
                    // length attribute, so any int passes the attribute checks here.
                    this.ValidateProperty("CompID", value);
                    this._compID = value;
                    this.RaiseDataMemberChanged("CompID");
                }
            }
        }
        
        /// <summary>
        /// CustId and CustName are set independently; nothing in this class keeps the name in step
        /// with the id.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int CustId {
            get {
                return this._custId;
            }
            set {
                if ((this._custId != value)) {
                    this.RaiseDataMemberChanging("CustId");
                    this.ValidateProperty("CustId", value);
                    this._custId = value;
                    this.RaiseDataMemberChanged("CustId");
                }
            }
        }
        
        /// <summary>
        /// Required rejects null and, by default, empty or whitespace-only strings, and
        /// StringLength(250) rejects a 251-character name. ValidateProperty applies both to each
        /// incoming value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [Required()]
        [StringLength(250)]
        public string CustName {
            get {
                return this._custName;
            }
            set {
                // String != compares by characters, so a different string instance with the same
                // text counts as unchanged and raises nothing.
                if ((this._custName != value)) {
                    this.RaiseDataMemberChanging("CustName");
                    this.ValidateProperty("CustName", value);
                    this._custName = value;
                    this.RaiseDataMemberChanged("CustName");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public DateTime? DeliveryDate {
            get {
                return this._deliveryDate;
            }
            set {
                // The lifted != on DateTime? treats null as equal to null and unequal to any date.
                // So null over null is a no-op, while null over a set date goes through the full
                // change path.
                if ((this._deliveryDate != value)) {
                    this.RaiseDataMemberChanging("DeliveryDate");
                    this.ValidateProperty("DeliveryDate", value);
                    this._deliveryDate = value;
                    this.RaiseDataMemberChanged("DeliveryDate");
                }
            }
        }
        
        /// <summary>
        /// Only length is checked here, with no Required, so null passes and only a string longer
        /// than 50 characters fails.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(50)]
        public string EqualizedVouchNo {
            get {
                return this._equalizedVouchNo;
            }
            set {
                if ((this._equalizedVouchNo != value)) {
                    this.RaiseDataMemberChanging("EqualizedVouchNo");
                    this.ValidateProperty("EqualizedVouchNo", value);
                    this._equalizedVouchNo = value;
                    this.RaiseDataMemberChanged("EqualizedVouchNo");
                }
            }
        }
        
        /// <summary>
        /// Currency codes are capped at 10 characters, the same as ReqCurrencyCode; neither is
        /// required.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(10)]
        public string JobCurrencyCode {
            get {
                return this._jobCurrencyCode;
            }
            set {
                if ((this._jobCurrencyCode != value)) {
                    this.RaiseDataMemberChanging("JobCurrencyCode");
                    this.ValidateProperty("JobCurrencyCode", value);
                    this._jobCurrencyCode = value;
                    this.RaiseDataMemberChanged("JobCurrencyCode");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int JobId {
            get {
                return this._jobId;
            }
            set {
                if ((this._jobId != value)) {
                    this.RaiseDataMemberChanging("JobId");
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaiseDataMemberChanged("JobId");
                }
            }
        }
        
        /// <summary>
        /// Required and capped at 255 characters, so an empty job name fails validation before it
        /// reaches the field.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [Required()]
        [StringLength(255)]
        public string JobName {
            get {
                return this._jobName;
            }
            set {
                if ((this._jobName != value)) {
                    this.RaiseDataMemberChanging("JobName");
                    this.ValidateProperty("JobName", value);
                    this._jobName = value;
                    this.RaiseDataMemberChanged("JobName");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(255)]
        public string JobProjectManagerName {
            get {
                return this._jobProjectManagerName;
            }
            set {
                if ((this._jobProjectManagerName != value)) {
                    this.RaiseDataMemberChanging("JobProjectManagerName");
                    this.ValidateProperty("JobProjectManagerName", value);
                    this._jobProjectManagerName = value;
                    this.RaiseDataMemberChanged("JobProjectManagerName");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int JobProjectManagerResourceId {
            get {
                return this._jobProjectManagerResourceId;
            }
            set {
                if ((this._jobProjectManagerResourceId != value)) {
                    this.RaiseDataMemberChanging("JobProjectManagerResourceId");
                    this.ValidateProperty("JobProjectManagerResourceId", value);
                    this._jobProjectManagerResourceId = value;
                    this.RaiseDataMemberChanged("JobProjectManagerResourceId");
                }
            }
        }
        
        /// <summary>
        /// JobStatusDescr is stored separately from JobStatusID; changing the id through its setter
        /// does not update this description.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(1000)]
        public string JobStatusDescr {
            get {
                return this._jobStatusDescr;
            }
            set {
                if ((this._jobStatusDescr != value)) {
                    this.RaiseDataMemberChanging("JobStatusDescr");
                    this.ValidateProperty("JobStatusDescr", value);
                    this._jobStatusDescr = value;
                    this.RaiseDataMemberChanged("JobStatusDescr");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        /// Decimal != compares numerically and ignores scale, so assigning 1.00 over 1.0 is treated
        /// as no change and raises nothing.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public decimal ReqCost {
            get {
                return this._reqCost;
            }
            set {
                if ((this._reqCost != value)) {
                    this.RaiseDataMemberChanging("ReqCost");
                    this.ValidateProperty("ReqCost", value);
                    this._reqCost = value;
                    this.RaiseDataMemberChanged("ReqCost");
                }
            }
        }
        
        /// <summary>
        /// ReqCostCurr is set independently of ReqCost and ReqCurrencyCode; no setter here derives
        /// one amount from another.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public decimal ReqCostCurr {
            get {
                return this._reqCostCurr;
            }
            set {
                if ((this._reqCostCurr != value)) {
                    this.RaiseDataMemberChanging("ReqCostCurr");
                    this.ValidateProperty("ReqCostCurr", value);
                    this._reqCostCurr = value;
                    this.RaiseDataMemberChanged("ReqCostCurr");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(10)]
        public string ReqCurrencyCode {
            get {
                return this._reqCurrencyCode;
            }
            set {
                if ((this._reqCurrencyCode != value)) {
                    this.RaiseDataMemberChanging("ReqCurrencyCode");
                    this.ValidateProperty("ReqCurrencyCode", value);
                    this._reqCurrencyCode = value;
                    this.RaiseDataMemberChanged("ReqCurrencyCode");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public DateTime ReqDate {
            get {
                return this._reqDate;
            }
            set {
                if ((this._reqDate != value)) {
                    this.RaiseDataMemberChanging("ReqDate");
                    this.ValidateProperty("ReqDate", value);
                    this._reqDate = value;
                    this.RaiseDataMemberChanged("ReqDate");
                }
            }
        }
        
        /// <summary>
        /// ReqId is the only Key in this class. Editable(false, AllowInitialValue=true) permits an
        /// initial value but otherwise marks the property read-only.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        public int ReqId {
            get {
                return this._reqId;
            }
            set {
                // Unlike every other setter here, this one has no RaiseDataMemberChanging and
                // RaiseDataMemberChanged pair. A new key is validated and stored, then only a
                // plain property-changed notification is raised.
                if ((this._reqId != value)) {
                    this.ValidateProperty("ReqId", value);
                    this._reqId = value;
                    this.RaisePropertyChanged("ReqId");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public decimal ReqSale {
            get {
                return this._reqSale;
            }
            set {
                if ((this._reqSale != value)) {
                    this.RaiseDataMemberChanging("ReqSale");
                    this.ValidateProperty("ReqSale", value);
                    this._reqSale = value;
                    this.RaiseDataMemberChanged("ReqSale");
                }
            }
        }
        
        /// <summary>
        /// Nullable decimal with lifted comparison: null over null does nothing, while null over
        /// 12.5 runs validation and both change notifications.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public decimal? ReqSaleCurr {
            get {
                return this._reqSaleCurr;
            }
            set {
                if ((this._reqSaleCurr != value)) {
                    this.RaiseDataMemberChanging("ReqSaleCurr");
                    this.ValidateProperty("ReqSaleCurr", value);
                    this._reqSaleCurr = value;
                    this.RaiseDataMemberChanged("ReqSaleCurr");
                }
            }
        }
        
        /// <summary>
        /// ReqStat and ReqStatDescription are independent members; setting the status number leaves
        /// the description as it was.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int ReqStat {
            get {
                return this._reqStat;
            }
            set {
                if ((this._reqStat != value)) {
                    this.RaiseDataMemberChanging("ReqStat");
                    this.ValidateProperty("ReqStat", value);
                    this._reqStat = value;
                    this.RaiseDataMemberChanged("ReqStat");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(1000)]
        public string ReqStatDescription {
            get {
                return this._reqStatDescription;
            }
            set {
                if ((this._reqStatDescription != value)) {
                    this.RaiseDataMemberChanging("ReqStatDescription");
                    this.ValidateProperty("ReqStatDescription", value);
                    this._reqStatDescription = value;
                    this.RaiseDataMemberChanged("ReqStatDescription");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(255)]
        public string ReqTitle {
            get {
                return this._reqTitle;
            }
            set {
                if ((this._reqTitle != value)) {
                    this.RaiseDataMemberChanging("ReqTitle");
                    this.ValidateProperty("ReqTitle", value);
                    this._reqTitle = value;
                    this.RaiseDataMemberChanged("ReqTitle");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int RespEmpId {
            get {
                return this._respEmpId;
            }
            set {
                if ((this._respEmpId != value)) {
                    this.RaiseDataMemberChanging("RespEmpId");
                    this.ValidateProperty("RespEmpId", value);
                    this._respEmpId = value;
                    this.RaiseDataMemberChanged("RespEmpId");
                }
            }
        }
        
        /// <summary>
        /// RespEmpInitail is optional and capped at 50 characters, while RespEmpName below is
        /// required.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(50)]
        public string RespEmpInitail {
            get {
                return this._respEmpInitail;
            }
            set {
                if ((this._respEmpInitail != value)) {
                    this.RaiseDataMemberChanging("RespEmpInitail");
                    this.ValidateProperty("RespEmpInitail", value);
                    this._respEmpInitail = value;
                    this.RaiseDataMemberChanged("RespEmpInitail");
                }
            }
        }
        
        /// <summary>
        /// Required and capped at 255 characters; RespEmpId is a separate int and is not checked
        /// against this name.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [Required()]
        [StringLength(255)]
        public string RespEmpName {
            get {
                return this._respEmpName;
            }
            set {
                if ((this._respEmpName != value)) {
                    this.RaiseDataMemberChanging("RespEmpName");
                    this.ValidateProperty("RespEmpName", value);
                    this._respEmpName = value;
                    this.RaiseDataMemberChanged("RespEmpName");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int? VendorId {
            get {
                return this._vendorId;
            }
            set {
                // The lifted comparison lets a row move between no vendor (null) and a vendor id;
                // a null-to-null assignment raises nothing.
                if ((this._vendorId != value)) {
                    this.RaiseDataMemberChanging("VendorId");
                    this.ValidateProperty("VendorId", value);
                    this._vendorId = value;
                    this.RaiseDataMemberChanged("VendorId");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(255)]
        public string VendorName {
            get {
                return this._vendorName;
            }
            set {
                if ((this._vendorName != value)) {
                    this.RaiseDataMemberChanging("VendorName");
                    this.ValidateProperty("VendorName", value);
                    this._vendorName = value;
                    this.RaiseDataMemberChanged("VendorName");
                }
            }
        }
        
        /// <summary>
        /// Gets the identity of the <see cref="JobReqList"/> entity.
        /// </summary>
        public override object GetIdentity() {
            // Returns the boxed _reqId, so two instances with ReqId 42 report equal identities.
            // The identity therefore follows the key field, not any of the descriptive members.
            return this._reqId;
        }
    }
}
