/*
 * Defines two client-side entity types that hold requisition rows for settlement. Each type stores
 * plain backing fields, exposes them through change-tracked properties, and is keyed on ReqId.
 * Every non-key setter follows the same order: skip the call if the value is unchanged, announce
 * the coming change, validate the new value, store it, then announce the finished change. The key
 * setters skip the changing notice and raise a plain property-changed event instead. GetIdentity
 * hands the stored requisition id to the Entity base so it can tell instances apart. The second
 * type adds a delivery date, required and length rules, and non-nullable amounts.
 */
namespace WorkBook.Server.Services.Todo
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// JobRequisitionForSettlement entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Todo")]
    public sealed class JobRequisitionForSettlement : Entity
    {
        
        /// <summary>
        /// The backing fields are changed only through the setters below, which keep notifications
        /// and validation in step; assigning a field directly would raise no events and run no
        /// validation.
        /// </summary>
        private string _currencyCode;
        
        private string _custName;
        
        /// <summary>
        /// This id is nullable so a row can carry no job; the setter's != uses lifted comparison,
        /// so null to null counts as unchanged while null to 5 counts as a change.
        /// </summary>
        private System.Nullable<int> _jobId;
        
        private string _jobName;
        
        /// <summary>
        /// Decimal equality ignores scale, so setting ReqCost to 1.00 while it holds 1.0 compares
        /// equal, raises nothing and keeps 1.0 stored.
        /// </summary>
        private System.Nullable<decimal> _reqCost;
        
        /// <summary>
        /// This is the only key field and it starts at 0, so GetIdentity reports 0 until ReqId is
        /// assigned.
        /// </summary>
        private int _reqId;
        
        private string _reqResponsibleName;
        
        private System.Nullable<decimal> _reqSale;
        
        private System.Nullable<int> _resourceID;
        
        private string _vendorName;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="JobRequisitionForSettlement"/> class.
        /// </summary>
        public JobRequisitionForSettlement()
        {
        }
        
        /// <summary>
        /// DataMember includes the value in the serialized contract; ConcurrencyCheck and
        /// RoundtripOriginal keep the original value and send it back with changes so it can be
        /// compared for concurrency.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public string CurrencyCode
        {
            get
            {
                return this._currencyCode;
            }
            set
            {
                // String != compares content, so assigning an equal string, even a different
                // instance, is a no-op with no events and no validation.
                if ((this._currencyCode != value))
                {
                    // The changing notice fires while the old value is still in the field, before
                    // validation and assignment, so the base class sees the value being replaced.
                    this.RaiseDataMemberChanging("CurrencyCode");
                    // Checks the incoming value against the validation attributes declared on this
                    // property before the field is touched; none here set a length or required
                    // rule.
                    this.ValidateProperty("CurrencyCode", value);
                    this._currencyCode = value;
                    // The changed notice fires only after the field holds the new value, so
                    // listeners reading CurrencyCode see the updated string.
                    this.RaiseDataMemberChanged("CurrencyCode");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public string CustName
        {
            get
            {
                return this._custName;
            }
            set
            {
                if ((this._custName != value))
                {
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
        public System.Nullable<int> JobId
        {
            get
            {
                return this._jobId;
            }
            set
            {
                // Here 3 to 3 is skipped, while 3 to null or null to 3 both go on to the
                // notify-validate-store sequence.
                if ((this._jobId != value))
                {
                    this.RaiseDataMemberChanging("JobId");
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaiseDataMemberChanged("JobId");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public string JobName
        {
            get
            {
                return this._jobName;
            }
            set
            {
                if ((this._jobName != value))
                {
                    this.RaiseDataMemberChanging("JobName");
                    this.ValidateProperty("JobName", value);
                    this._jobName = value;
                    this.RaiseDataMemberChanged("JobName");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<decimal> ReqCost
        {
            get
            {
                return this._reqCost;
            }
            set
            {
                // Like JobId, this comparison is lifted over nullable values, so clearing a cost
                // to null counts as a change.
                if ((this._reqCost != value))
                {
                    this.RaiseDataMemberChanging("ReqCost");
                    this.ValidateProperty("ReqCost", value);
                    this._reqCost = value;
                    this.RaiseDataMemberChanged("ReqCost");
                }
            }
        }
        
        /// <summary>
        /// Key makes ReqId the entity's identity; Editable(false, AllowInitialValue=true) allows
        /// the first assignment on a new entity but marks later edits as not allowed.
        /// </summary>
        [KeyAttribute()]
        [DataMemberAttribute()]
        [Editable(false, AllowInitialValue=true)]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public int ReqId
        {
            get
            {
                return this._reqId;
            }
            set
            {
                // Unlike the other setters, the key setter runs no changing notice; it validates,
                // stores, and then raises only a general property-changed event.
                if ((this._reqId != value))
                {
                    this.ValidateProperty("ReqId", value);
                    this._reqId = value;
                    // RaisePropertyChanged replaces the RaiseDataMemberChanged pair used
                    // elsewhere, so the key goes through a different notification path than data
                    // members.
                    this.RaisePropertyChanged("ReqId");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public string ReqResponsibleName
        {
            get
            {
                return this._reqResponsibleName;
            }
            set
            {
                if ((this._reqResponsibleName != value))
                {
                    this.RaiseDataMemberChanging("ReqResponsibleName");
                    this.ValidateProperty("ReqResponsibleName", value);
                    this._reqResponsibleName = value;
                    this.RaiseDataMemberChanged("ReqResponsibleName");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<decimal> ReqSale
        {
            get
            {
                return this._reqSale;
            }
            set
            {
                // As with ReqCost, 10.5 to 10.50 compares equal and is ignored, while null to 0 is
                // a real change.
                if ((this._reqSale != value))
                {
                    this.RaiseDataMemberChanging("ReqSale");
                    this.ValidateProperty("ReqSale", value);
                    this._reqSale = value;
                    this.RaiseDataMemberChanged("ReqSale");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<int> ResourceID
        {
            get
            {
                return this._resourceID;
            }
            set
            {
                if ((this._resourceID != value))
                {
                    this.RaiseDataMemberChanging("ResourceID");
                    this.ValidateProperty("ResourceID", value);
                    this._resourceID = value;
                    this.RaiseDataMemberChanged("ResourceID");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public string VendorName
        {
            get
            {
                return this._vendorName;
            }
            set
            {
                if ((this._vendorName != value))
                {
                    this.RaiseDataMemberChanging("VendorName");
                    this.ValidateProperty("VendorName", value);
                    this._vendorName = value;
                    this.RaiseDataMemberChanged("VendorName");
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key properties of the <see cref="JobRequisitionForSettlement"/>
        /// object that uniquely identifies the entity.
        /// </summary>
        /// <returns>An object instance that uniquely identifies the
        /// <see cref="JobRequisitionForSettlement"/> object.</returns>
        public override object GetIdentity() {
            // The int is boxed as the identity, so two instances that both hold ReqId 42 report
            // equal identities.
            return this._reqId;
        }
    }
    
    /// <summary>
    /// JobRequisitionForSettlement1 entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Todo")]
    public sealed class JobRequisitionForSettlement1 : Entity
    {
        
        /// <summary>
        /// Unlike the first type, several fields here carry validation rules on their properties,
        /// and the amounts and ids are non-nullable with a default of 0.
        /// </summary>
        private string _custName;
        
        /// <summary>
        /// DateTime equality compares ticks and ignores Kind, so the same instant marked local and
        /// marked UTC compares equal and is not stored again.
        /// </summary>
        private System.Nullable<System.DateTime> _deliveryDate;
        
        private string _isoCode;
        
        private int _jobID;
        
        private string _jobNavn;
        
        /// <summary>
        /// This amount is non-nullable, so a new instance starts at 0 rather than null.
        /// </summary>
        private decimal _reqCost;
        
        private int _reqId;
        
        private string _reqResponsibleName;
        
        private decimal _reqSale;
        
        private int _respEmpId;
        
        private string _vendorName;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="JobRequisitionForSettlement1"/> class.
        /// </summary>
        public JobRequisitionForSettlement1()
        {
        }
        
        /// <summary>
        /// Required rejects null and, by default, empty strings, and StringLength(250) rejects a
        /// 251-character name; ValidateProperty applies both before assignment.
        /// </summary>
        [DataMemberAttribute()]
        [RequiredAttribute()]
        [ConcurrencyCheckAttribute()]
        [StringLengthAttribute(250)]
        [RoundtripOriginalAttribute()]
        public string CustName
        {
            get
            {
                return this._custName;
            }
            set
            {
                if ((this._custName != value))
                {
                    this.RaiseDataMemberChanging("CustName");
                    // Validation runs after the changing notice but before the field changes, so
                    // an invalid name never reaches _custName.
                    this.ValidateProperty("CustName", value);
                    this._custName = value;
                    this.RaiseDataMemberChanged("CustName");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<System.DateTime> DeliveryDate
        {
            get
            {
                return this._deliveryDate;
            }
            set
            {
                if ((this._deliveryDate != value))
                {
                    this.RaiseDataMemberChanging("DeliveryDate");
                    this.ValidateProperty("DeliveryDate", value);
                    this._deliveryDate = value;
                    this.RaiseDataMemberChanged("DeliveryDate");
                }
            }
        }
        
        /// <summary>
        /// StringLength(10) with no Required lets null pass but rejects an 11-character code.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(10)]
        public string IsoCode
        {
            get
            {
                return this._isoCode;
            }
            set
            {
                if ((this._isoCode != value))
                {
                    this.RaiseDataMemberChanging("IsoCode");
                    this.ValidateProperty("IsoCode", value);
                    this._isoCode = value;
                    this.RaiseDataMemberChanged("IsoCode");
                }
            }
        }
        
        /// <summary>
        /// This JobID is a non-nullable int, unlike the nullable JobId of the first type, so a
        /// missing job shows as 0.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public int JobID
        {
            get
            {
                return this._jobID;
            }
            set
            {
                if ((this._jobID != value))
                {
                    this.RaiseDataMemberChanging("JobID");
                    this.ValidateProperty("JobID", value);
                    this._jobID = value;
                    this.RaiseDataMemberChanged("JobID");
                }
            }
        }
        
        /// <summary>
        /// Required together with StringLength(255) means JobNavn must be non-empty and at most 255
        /// characters to pass ValidateProperty.
        /// </summary>
        [DataMemberAttribute()]
        [RequiredAttribute()]
        [ConcurrencyCheckAttribute()]
        [StringLengthAttribute(255)]
        [RoundtripOriginalAttribute()]
        public string JobNavn
        {
            get
            {
                return this._jobNavn;
            }
            set
            {
                if ((this._jobNavn != value))
                {
                    this.RaiseDataMemberChanging("JobNavn");
                    this.ValidateProperty("JobNavn", value);
                    this._jobNavn = value;
                    this.RaiseDataMemberChanged("JobNavn");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public decimal ReqCost
        {
            get
            {
                return this._reqCost;
            }
            set
            {
                // This is a plain decimal comparison; the same scale rule applies, so 5 and 5.0
                // count as equal.
                if ((this._reqCost != value))
                {
                    this.RaiseDataMemberChanging("ReqCost");
                    this.ValidateProperty("ReqCost", value);
                    this._reqCost = value;
                    this.RaiseDataMemberChanged("ReqCost");
                }
            }
        }
        
        /// <summary>
        /// The same key rules apply as in the first type: set once through the initial assignment,
        /// and the setter uses the shorter notification path.
        /// </summary>
        [KeyAttribute()]
        [DataMemberAttribute()]
        [Editable(false, AllowInitialValue=true)]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public int ReqId
        {
            get
            {
                return this._reqId;
            }
            set
            {
                if ((this._reqId != value))
                {
                    // The key is validated before storing, under the same Editable rule that
                    // allows only the initial value.
                    this.ValidateProperty("ReqId", value);
                    this._reqId = value;
                    this.RaisePropertyChanged("ReqId");
                }
            }
        }
        
        /// <summary>
        /// Only the length is limited here, so null passes while 256 characters fail.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [StringLengthAttribute(255)]
        [RoundtripOriginalAttribute()]
        public string ReqResponsibleName
        {
            get
            {
                return this._reqResponsibleName;
            }
            set
            {
                if ((this._reqResponsibleName != value))
                {
                    this.RaiseDataMemberChanging("ReqResponsibleName");
                    this.ValidateProperty("ReqResponsibleName", value);
                    this._reqResponsibleName = value;
                    this.RaiseDataMemberChanged("ReqResponsibleName");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public decimal ReqSale
        {
            get
            {
                return this._reqSale;
            }
            set
            {
                if ((this._reqSale != value))
                {
                    this.RaiseDataMemberChanging("ReqSale");
                    this.ValidateProperty("ReqSale", value);
                    this._reqSale = value;
                    this.RaiseDataMemberChanged("ReqSale");
                }
            }
        }
        
        /// <summary>
        /// RespEmpId is non-nullable and defaults to 0, so an unassigned responsible employee
        /// cannot be told apart from id 0.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public int RespEmpId
        {
            get
            {
                return this._respEmpId;
            }
            set
            {
                if ((this._respEmpId != value))
                {
                    this.RaiseDataMemberChanging("RespEmpId");
                    this.ValidateProperty("RespEmpId", value);
                    this._respEmpId = value;
                    this.RaiseDataMemberChanged("RespEmpId");
                }
            }
        }
        
        /// <summary>
        /// StringLength(255) without Required, as for ReqResponsibleName.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [StringLengthAttribute(255)]
        [RoundtripOriginalAttribute()]
        public string VendorName
        {
            get
            {
                return this._vendorName;
            }
            set
            {
                if ((this._vendorName != value))
                {
                    this.RaiseDataMemberChanging("VendorName");
                    this.ValidateProperty("VendorName", value);
                    this._vendorName = value;
                    this.RaiseDataMemberChanged("VendorName");
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key properties of the <see cref="JobRequisitionForSettlement1"/>
        /// object that uniquely identifies the entity.
        /// </summary>
        /// <returns>An object instance that uniquely identifies the
        /// <see cref="JobRequisitionForSettlement1"/> object.</returns>
        public override object GetIdentity() {
            // Identity rests on ReqId alone; other fields, such as JobID, do not affect it, so
            // rows with equal ReqId report the same identity.
            return this._reqId;
        }
    }
}
