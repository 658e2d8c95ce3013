#pragma warning disable 1591

namespace WorkBook.Server.Services.FinanceAdministrator {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'GetDimensionNameListResultEx' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator")]
    public sealed partial class GetDimensionNameListResultEx : Entity {
        
        /// <summary>
        /// Starts as null, which would not satisfy the Required attribute on DimName until a name
        /// is assigned through the setter.
        /// </summary>
        private string _dimName;
        
        /// <summary>
        /// Key value, starting at 0; GetIdentity returns it as is, so two new instances still at 0
        /// report the same identity.
        /// </summary>
        private int _dimNum;
        
        /// <summary>
        /// Three-state flag: null, true and false are all distinct under the setter's != check, so
        /// going from null to false counts as a change and raises both events.
        /// </summary>
        private Nullable<bool> _isActive;
        
        /// <summary>
        /// Leaves every field at its default; values arrive through the property setters, so each
        /// one passes through validation and change notification.
        /// </summary>
        public GetDimensionNameListResultEx() {
        }
        
        /// <summary>
        /// Required rejects null, empty and whitespace-only strings because AllowEmptyStrings is
        /// left false. ConcurrencyCheck together with RoundtripOriginal marks the value as one
        /// whose original copy is carried back with updates for concurrency comparison.
        /// </summary>
        [RequiredAttribute()]
        [RoundtripOriginalAttribute()]
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        public string DimName {
            get {
                return this._dimName;
            }
            set {
                // String != compares by value and ordinally: assigning an equal string is a no-op,
                // while a change only in letter case, such as "Region" to "region", counts as a
                // new value and runs validation and both events.
                if ((this._dimName != value)) {
                    // Changing is raised before validation and the write, and Changed only after
                    // the field holds the new value, so handlers of the first still read the old
                    // value and handlers of the second read the new one.
                    this.RaiseDataMemberChanging("DimName");
                    this.ValidateProperty("DimName", value);
                    this._dimName = value;
                    this.RaiseDataMemberChanged("DimName");
                }
            }
        }
        
        /// <summary>
        /// Identity member of this entity: Key marks it as the key, and Editable(false,
        /// AllowInitialValue=true) allows a first value to be given but not later edits.
        /// </summary>
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [KeyAttribute()]
        [RoundtripOriginalAttribute()]
        public int DimNum {
            get {
                return this._dimNum;
            }
            // Unlike the non-key setters, this one skips RaiseDataMemberChanging and
            // RaiseDataMemberChanged and raises only PropertyChanged, so bindings are told of the
            // new key without the member-change events used by the other properties.
            set {
                if ((this._dimNum != value)) {
                    this.ValidateProperty("DimNum", value);
                    this._dimNum = value;
                    this.RaisePropertyChanged("DimNum");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public Nullable<bool> IsActive {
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
        /// Has to stay in step with the Key property: it returns the same field DimNum reads, boxed
        /// as object, so DimNum 7 gives an identity of 7.
        /// </summary>
        public override object GetIdentity() {
            return this._dimNum;
        }
    }

   /// <summary>
    /// The 'JobReqList' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator")]
    public sealed partial class JobReqList : Entity {
        
        /// <summary>
        /// Each field below backs exactly one property; reference and nullable fields start as
        /// null, numeric fields as 0 and _reqDate as DateTime.MinValue until a setter assigns them.
        /// </summary>
        private int _compID;
        
        private int _custId;
        
        private string _custName;
        
        /// <summary>
        /// Nullable, so a missing delivery date stays null, unlike _reqDate, which cannot hold
        /// null.
        /// </summary>
        private Nullable<System.DateTime> _deliveryDate;
        
        private string _jobCurrencyCode;
        
        private int _jobId;
        
        private string _jobName;
        
        private string _jobProjectManagerName;
        
        private int _jobProjectManagerResourceId;
        
        private string _jobStatusDescr;

        /// <summary>
        /// Stored as short, while the requisition status _reqStat is an int, so an int status value
        /// needs an explicit cast before it can be assigned to JobStatusID.
        /// </summary>
        private short _jobStatusID;
        
        /// <summary>
        /// _reqCost, _reqCostCurr and _reqSale are non-nullable and default to 0, whereas
        /// _reqSaleCurr is nullable, so only for ReqSaleCurr does "no value" stay distinct from 0.
        /// </summary>
        private decimal _reqCost;
        
        private decimal _reqCostCurr;
        
        private string _reqCurrencyCode;
        
        private System.DateTime _reqDate;
        
        private int _reqId;
        
        private decimal _reqSale;
        
        private Nullable<decimal> _reqSaleCurr;
        
        private int _reqStat;

        private string _reqStatDescription;
        
        private string _reqTitle;
        
        private int _respEmpId;
        
        private string _respEmpInitail;
        
        private string _respEmpName;
        
        /// <summary>
        /// Nullable, so null and 0 are different values both to the setter's comparison and to any
        /// caller reading VendorId.
        /// </summary>
        private Nullable<int> _vendorId;

        private string _vendorName;
        
        /// <summary>
        /// Leaves every field at its default; the key ReqId remains 0 until assigned, which is also
        /// what GetIdentity reports until then.
        /// </summary>
        public JobReqList() {
        }
        
        [RoundtripOriginalAttribute()]
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        public int CompID {
            get {
                return this._compID;
            }
            set {
                if ((this._compID != value)) {
                    this.RaiseDataMemberChanging("CompID");
                    this.ValidateProperty("CompID", value);
                    this._compID = value;
                    this.RaiseDataMemberChanged("CompID");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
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
        /// Required plus StringLength(250): null or empty fails, and a 251-character name exceeds
        /// the limit, while 250 characters is accepted.
        /// </summary>
        [RequiredAttribute()]
        [DataMemberAttribute()]
        [StringLengthAttribute(250)]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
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
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public Nullable<System.DateTime> DeliveryDate {
            get {
                return this._deliveryDate;
            }
            set {
                // Lifted != on DateTime?: null against any date differs, while two dates compare
                // equal when their ticks match, so a value differing only in DateTimeKind is
                // treated as unchanged and not stored.
                if ((this._deliveryDate != value)) {
                    this.RaiseDataMemberChanging("DeliveryDate");
                    this.ValidateProperty("DeliveryDate", value);
                    this._deliveryDate = value;
                    this.RaiseDataMemberChanged("DeliveryDate");
                }
            }
        }
        
        /// <summary>
        /// StringLength(3) caps the code at three characters, so "EUR" passes and "EURO" fails; no
        /// minimum is set and the property is not Required, so null and empty also pass.
        /// </summary>
        [ConcurrencyCheckAttribute()]
        [StringLengthAttribute(3)]
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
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
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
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
        /// Required with a 255-character limit: null, empty or whitespace fails, as does any name
        /// of 256 characters or more.
        /// </summary>
        [StringLengthAttribute(255)]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [RequiredAttribute()]
        [RoundtripOriginalAttribute()]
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
        
        /// <summary>
        /// Limited to 255 characters but not Required, so null is an accepted project manager name.
        /// </summary>
        [ConcurrencyCheckAttribute()]
        [StringLengthAttribute(255)]
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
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
        
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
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
        /// Only a length cap of 1000 characters applies; null and empty descriptions pass.
        /// </summary>
        [ConcurrencyCheckAttribute()]
        [StringLengthAttribute(1000)]
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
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
        
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        [DataMemberAttribute()]
        public short JobStatusID {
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
        
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        [DataMemberAttribute()]
        public decimal ReqCost {
            get {
                return this._reqCost;
            }
            set {
                // Decimal != ignores scale: assigning 10.00m over a stored 10.0m compares equal,
                // so nothing is raised and the field keeps the scale of one decimal place.
                if ((this._reqCost != value)) {
                    this.RaiseDataMemberChanging("ReqCost");
                    this.ValidateProperty("ReqCost", value);
                    this._reqCost = value;
                    this.RaiseDataMemberChanged("ReqCost");
                }
            }
        }
        
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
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
        
        /// <summary>
        /// Same three-character cap as JobCurrencyCode, with no Required rule, so null passes.
        /// </summary>
        [ConcurrencyCheckAttribute()]
        [StringLengthAttribute(3)]
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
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
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public System.DateTime ReqDate {
            get {
                return this._reqDate;
            }
            set {
                // Non-nullable: a never-assigned request date reads as DateTime.MinValue rather
                // than null, and assigning DateTime.MinValue again is a no-op.
                if ((this._reqDate != value)) {
                    this.RaiseDataMemberChanging("ReqDate");
                    this.ValidateProperty("ReqDate", value);
                    this._reqDate = value;
                    this.RaiseDataMemberChanged("ReqDate");
                }
            }
        }
        
        /// <summary>
        /// Identity member of the requisition: Key together with Editable(false,
        /// AllowInitialValue=true) allows a first value but not later edits.
        /// </summary>
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        [DataMemberAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [KeyAttribute()]
        public int ReqId {
            get {
                return this._reqId;
            }
            // Same key-setter shape as DimNum: validate, write, then raise only PropertyChanged,
            // without the member-change pair.
            set {
                if ((this._reqId != value)) {
                    this.ValidateProperty("ReqId", value);
                    this._reqId = value;
                    this.RaisePropertyChanged("ReqId");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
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
        
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public Nullable<decimal> ReqSaleCurr {
            get {
                return this._reqSaleCurr;
            }
            set {
                // Lifted != on decimal?: null to 0 is a change and raises both events, while 5.0m
                // to 5.00m compares equal and is skipped.
                if ((this._reqSaleCurr != value)) {
                    this.RaiseDataMemberChanging("ReqSaleCurr");
                    this.ValidateProperty("ReqSaleCurr", value);
                    this._reqSaleCurr = value;
                    this.RaiseDataMemberChanged("ReqSaleCurr");
                }
            }
        }
        
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        [DataMemberAttribute()]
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
        
        /// <summary>
        /// Only a 1000-character cap applies; null and empty values pass validation.
        /// </summary>
        [ConcurrencyCheckAttribute()]
        [StringLengthAttribute(1000)]
        [RoundtripOriginalAttribute()]
        [DataMemberAttribute()]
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
        
        /// <summary>
        /// Limited to 255 characters and not Required, so a requisition may carry a null title.
        /// </summary>
        [ConcurrencyCheckAttribute()]
        [StringLengthAttribute(255)]
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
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
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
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
        /// StringLength(50) only, with no Required rule, so null is accepted and any value up to 50
        /// characters passes.
        /// </summary>
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(50)]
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
        /// Required with a 255-character limit; it is one of only three Required properties in this
        /// class, alongside CustName and JobName.
        /// </summary>
        [RequiredAttribute()]
        [DataMemberAttribute()]
        [StringLengthAttribute(255)]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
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
        
        /// <summary>
        /// Nullable int: assigning null over 0, or 0 over null, counts as a change and raises both
        /// events.
        /// </summary>
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public Nullable<int> VendorId {
            get {
                return this._vendorId;
            }
            set {
                if ((this._vendorId != value)) {
                    this.RaiseDataMemberChanging("VendorId");
                    this.ValidateProperty("VendorId", value);
                    this._vendorId = value;
                    this.RaiseDataMemberChanged("VendorId");
                }
            }
        }
        
        /// <summary>
        /// Up to 255 characters and not Required, so VendorName can be null whether or not VendorId
        /// holds a value.
        /// </summary>
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(255)]
        [DataMemberAttribute()]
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
        /// Returns the same field ReqId reads, boxed as object, so ReqId 42 yields identity 42;
        /// this method and the Key attribute on ReqId have to keep pointing at the same member.
        /// </summary>
        public override object GetIdentity() {
            return this._reqId;
        }
    }
}

#pragma warning restore 1591
