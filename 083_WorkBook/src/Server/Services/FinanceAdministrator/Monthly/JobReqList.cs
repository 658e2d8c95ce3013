/*
 * Holds one JobReqList row on the client as a data-service entity, with job, customer, vendor,
 * responsible-employee, cost, sale, currency and status fields. Every setter except ReqId's does
 * the same thing: it compares the new value with the stored field, and only on a real change
 * raises the data-member-changing notice, validates the incoming value against the property's
 * attributes, stores it, and raises the changed notice. ReqId is the key. GetIdentity returns it,
 * and its setter raises only a plain property-changed notice. Every property is marked
 * ConcurrencyCheck and RoundtripOriginal, so its originally loaded value goes back with an update
 * for comparison.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.Monthly
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    /// <summary>
    /// The 'JobReqList' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.Monthly" +
        "")]
    public sealed class JobReqList : Entity
    {
        
        #region ActionStatus40Icon
        
        /// <summary>
        /// Backing field that the getter returns directly. Writing it from inside the class skips
        /// validation and every notification, so tracked changes have to go through the property.
        /// </summary>
        private string _actionStatus40Icon;
        
        /// <summary>
        /// Required rejects a null or empty string, and StringLength(27) allows at most 27
        /// characters, so a 28-character value fails when the setter calls ValidateProperty.
        /// ConcurrencyCheck with RoundtripOriginal keeps the loaded value so it can be sent back
        /// with a change.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(27)]
        public string ActionStatus40Icon
        {
            get
            {
                return this._actionStatus40Icon;
            }
            set
            {
                // Assigning equal text does nothing: no validation and no events. String
                // inequality compares contents, so a different string instance with the same
                // characters also counts as unchanged.
                if ((this._actionStatus40Icon != value))
                {
                    // The changing notice is raised while the old value is still in the field, so
                    // anything recording the prior state sees it before the assignment overwrites
                    // it.
                    this.RaiseDataMemberChanging("ActionStatus40Icon");
                    // The new value is passed in explicitly because the field still holds the old
                    // one at this point. The rules checked are the attributes declared on the
                    // property.
                    this.ValidateProperty("ActionStatus40Icon", value);
                    this._actionStatus40Icon = value;
                    // Raised only after the store, so a listener that reads ActionStatus40Icon in
                    // response already gets the new value.
                    this.RaiseDataMemberChanged("ActionStatus40Icon");
                }
            }
        }
        #endregion
        
        #region ActionStatus80Icon
        
        /// <summary>
        /// Same attributes, the same 27-character limit and the same setter sequence as
        /// _actionStatus40Icon.
        /// </summary>
        private string _actionStatus80Icon;
        
        [DataMember()]
        [ConcurrencyCheck()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(27)]
        public string ActionStatus80Icon
        {
            get
            {
                return this._actionStatus80Icon;
            }
            set
            {
                if ((this._actionStatus80Icon != value))
                {
                    this.RaiseDataMemberChanging("ActionStatus80Icon");
                    this.ValidateProperty("ActionStatus80Icon", value);
                    this._actionStatus80Icon = value;
                    this.RaiseDataMemberChanged("ActionStatus80Icon");
                }
            }
        }
        #endregion
        
        #region AllowMakeAccrualVoucher
        
        /// <summary>
        /// Has three states: true, false, or null. It carries no Required attribute, so null passes
        /// validation.
        /// </summary>
        private Nullable<bool> _allowMakeAccrualVoucher;
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<bool> AllowMakeAccrualVoucher
        {
            get
            {
                return this._allowMakeAccrualVoucher;
            }
            set
            {
                // This is a lifted Nullable<bool> comparison. Null to null counts as unchanged,
                // while null to false counts as a change and runs the full notify, validate and
                // store sequence.
                if ((this._allowMakeAccrualVoucher != value))
                {
                    this.RaiseDataMemberChanging("AllowMakeAccrualVoucher");
                    this.ValidateProperty("AllowMakeAccrualVoucher", value);
                    this._allowMakeAccrualVoucher = value;
                    this.RaiseDataMemberChanged("AllowMakeAccrualVoucher");
                }
            }
        }
        #endregion
        
        #region ApproverInitials
        
        /// <summary>
        /// Has neither Required nor StringLength, so the attributes accept any string, including
        /// null.
        /// </summary>
        private string _approverInitials;
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string ApproverInitials
        {
            get
            {
                return this._approverInitials;
            }
            set
            {
                if ((this._approverInitials != value))
                {
                    this.RaiseDataMemberChanging("ApproverInitials");
                    this.ValidateProperty("ApproverInitials", value);
                    this._approverInitials = value;
                    this.RaiseDataMemberChanged("ApproverInitials");
                }
            }
        }
        #endregion
        
        #region CompID
        
        /// <summary>
        /// A plain int that is 0 until assigned. No range attribute is declared, so zero and
        /// negative values validate.
        /// </summary>
        private int _compID;
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int CompID
        {
            get
            {
                return this._compID;
            }
            set
            {
                // Worked case: with CompID at 5, assigning 5 does nothing. Assigning 7 raises the
                // changing notice, validates 7, stores it and raises the changed notice.
                if ((this._compID != value))
                {
                    this.RaiseDataMemberChanging("CompID");
                    this.ValidateProperty("CompID", value);
                    this._compID = value;
                    this.RaiseDataMemberChanged("CompID");
                }
            }
        }
        #endregion
        
        #region CustId
        
        /// <summary>
        /// Like CompID, a non-nullable int with no range rule, so it reads 0 before any assignment.
        /// </summary>
        private int _custId;
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int CustId
        {
            get
            {
                return this._custId;
            }
            set
            {
                if ((this._custId != value))
                {
                    this.RaiseDataMemberChanging("CustId");
                    this.ValidateProperty("CustId", value);
                    this._custId = value;
                    this.RaiseDataMemberChanged("CustId");
                }
            }
        }
        #endregion
        
        #region CustName
        
        private string _custName;
        
        /// <summary>
        /// Required plus StringLength(250): a null or empty name fails, and so does a 251-character
        /// name, while 250 characters pass.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [Required()]
        [StringLength(250)]
        [RoundtripOriginal()]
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
        #endregion
        
        #region DeliveryDate
        
        /// <summary>
        /// Nullable, so null means no delivery date. ReqDate, by contrast, is a plain DateTime and
        /// always holds a value, DateTime.MinValue if never set.
        /// </summary>
        private Nullable<System.DateTime> _deliveryDate;
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<System.DateTime> DeliveryDate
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
        #endregion
        
        #region JobCurrencyCode
        
        private string _jobCurrencyCode;
        
        /// <summary>
        /// StringLength(10) without Required: null is accepted, and a code of 11 characters fails
        /// validation. ReqCurrencyCode has the same limit.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(10)]
        public string JobCurrencyCode
        {
            get
            {
                return this._jobCurrencyCode;
            }
            set
            {
                if ((this._jobCurrencyCode != value))
                {
                    this.RaiseDataMemberChanging("JobCurrencyCode");
                    this.ValidateProperty("JobCurrencyCode", value);
                    this._jobCurrencyCode = value;
                    this.RaiseDataMemberChanged("JobCurrencyCode");
                }
            }
        }
        #endregion
        
        #region JobId
        
        /// <summary>
        /// An ordinary tracked int. Unlike ReqId it is not the key, so changing it goes through the
        /// full data-member notifications.
        /// </summary>
        private int _jobId;
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int JobId
        {
            get
            {
                return this._jobId;
            }
            set
            {
                if ((this._jobId != value))
                {
                    this.RaiseDataMemberChanging("JobId");
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaiseDataMemberChanged("JobId");
                }
            }
        }
        #endregion
        
        #region JobName
        
        private string _jobName;
        
        /// <summary>
        /// Required with a 255-character limit: null or empty fails, and 256 characters fails.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(255)]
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
        #endregion
        
        #region JobProjectManagerName
        
        private string _jobProjectManagerName;
        
        /// <summary>
        /// Optional name capped at 255 characters. JobProjectManagerResourceId, the matching int,
        /// is a separate field, and the setters do not keep the two in step.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(255)]
        public string JobProjectManagerName
        {
            get
            {
                return this._jobProjectManagerName;
            }
            set
            {
                if ((this._jobProjectManagerName != value))
                {
                    this.RaiseDataMemberChanging("JobProjectManagerName");
                    this.ValidateProperty("JobProjectManagerName", value);
                    this._jobProjectManagerName = value;
                    this.RaiseDataMemberChanged("JobProjectManagerName");
                }
            }
        }
        #endregion
        
        #region JobProjectManagerResourceId
        
        /// <summary>
        /// A non-nullable int, so there is no null state; it reads 0 until assigned.
        /// </summary>
        private int _jobProjectManagerResourceId;
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int JobProjectManagerResourceId
        {
            get
            {
                return this._jobProjectManagerResourceId;
            }
            set
            {
                if ((this._jobProjectManagerResourceId != value))
                {
                    this.RaiseDataMemberChanging("JobProjectManagerResourceId");
                    this.ValidateProperty("JobProjectManagerResourceId", value);
                    this._jobProjectManagerResourceId = value;
                    this.RaiseDataMemberChanged("JobProjectManagerResourceId");
                }
            }
        }
        #endregion
        
        #region JobStatusDescr
        
        private string _jobStatusDescr;
        
        /// <summary>
        /// Optional, with a 1000-character limit, the widest in this class, shared with
        /// ReqStatDescription.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(1000)]
        public string JobStatusDescr
        {
            get
            {
                return this._jobStatusDescr;
            }
            set
            {
                if ((this._jobStatusDescr != value))
                {
                    this.RaiseDataMemberChanging("JobStatusDescr");
                    this.ValidateProperty("JobStatusDescr", value);
                    this._jobStatusDescr = value;
                    this.RaiseDataMemberChanged("JobStatusDescr");
                }
            }
        }
        #endregion
        
        #region JobStatusID
        
        /// <summary>
        /// Stored independently of JobStatusDescr. Neither setter updates the other.
        /// </summary>
        private int _jobStatusID;
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int JobStatusID
        {
            get
            {
                return this._jobStatusID;
            }
            set
            {
                if ((this._jobStatusID != value))
                {
                    this.RaiseDataMemberChanging("JobStatusID");
                    this.ValidateProperty("JobStatusID", value);
                    this._jobStatusID = value;
                    this.RaiseDataMemberChanged("JobStatusID");
                }
            }
        }
        #endregion
        
        #region JobTitle
        
        private string _jobTitle;
        
        /// <summary>
        /// Optional, with a 269-character limit, so a 270-character title fails validation.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(269)]
        public string JobTitle
        {
            get
            {
                return this._jobTitle;
            }
            set
            {
                if ((this._jobTitle != value))
                {
                    this.RaiseDataMemberChanging("JobTitle");
                    this.ValidateProperty("JobTitle", value);
                    this._jobTitle = value;
                    this.RaiseDataMemberChanged("JobTitle");
                }
            }
        }
        #endregion
        
        #region ReqCost
        
        /// <summary>
        /// A non-nullable decimal with no range attribute, so negative amounts and zero validate.
        /// </summary>
        private decimal _reqCost;
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public decimal ReqCost
        {
            get
            {
                return this._reqCost;
            }
            set
            {
                // Decimal equality ignores trailing zeros. Replacing 10.0 with 10.00 counts as
                // unchanged and raises nothing, even though the stored scale would differ.
                if ((this._reqCost != value))
                {
                    this.RaiseDataMemberChanging("ReqCost");
                    this.ValidateProperty("ReqCost", value);
                    this._reqCost = value;
                    this.RaiseDataMemberChanged("ReqCost");
                }
            }
        }
        #endregion
        
        #region ReqCostCurr
        
        /// <summary>
        /// A plain decimal, whereas its sale counterpart ReqSaleCurr is nullable, so the two behave
        /// differently when no value is present.
        /// </summary>
        private decimal _reqCostCurr;
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public decimal ReqCostCurr
        {
            get
            {
                return this._reqCostCurr;
            }
            set
            {
                if ((this._reqCostCurr != value))
                {
                    this.RaiseDataMemberChanging("ReqCostCurr");
                    this.ValidateProperty("ReqCostCurr", value);
                    this._reqCostCurr = value;
                    this.RaiseDataMemberChanged("ReqCostCurr");
                }
            }
        }
        #endregion
        
        #region ReqCurrencyCode
        
        private string _reqCurrencyCode;
        
        /// <summary>
        /// Limited to 10 characters and not required, the same as JobCurrencyCode.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(10)]
        public string ReqCurrencyCode
        {
            get
            {
                return this._reqCurrencyCode;
            }
            set
            {
                if ((this._reqCurrencyCode != value))
                {
                    this.RaiseDataMemberChanging("ReqCurrencyCode");
                    this.ValidateProperty("ReqCurrencyCode", value);
                    this._reqCurrencyCode = value;
                    this.RaiseDataMemberChanged("ReqCurrencyCode");
                }
            }
        }
        #endregion
        
        #region ReqDate
        
        private System.DateTime _reqDate;
        
        /// <summary>
        /// Non-nullable, so it always carries a date and defaults to DateTime.MinValue.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.DateTime ReqDate
        {
            get
            {
                return this._reqDate;
            }
            set
            {
                // DateTime inequality compares ticks only. Assigning the same instant with a
                // different DateTimeKind counts as unchanged, and the stored Kind stays as it was.
                if ((this._reqDate != value))
                {
                    this.RaiseDataMemberChanging("ReqDate");
                    this.ValidateProperty("ReqDate", value);
                    this._reqDate = value;
                    this.RaiseDataMemberChanged("ReqDate");
                }
            }
        }
        #endregion
        
        #region ReqId
        
        private int _reqId;
        
        /// <summary>
        /// Key makes ReqId the entity's identity. Editable(false, AllowInitialValue=true) lets the
        /// first value be set but marks later edits as not allowed, which ValidateProperty can
        /// enforce.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [Key()]
        [RoundtripOriginal()]
        [Editable(false, AllowInitialValue=true)]
        public int ReqId
        {
            get
            {
                return this._reqId;
            }
            set
            {
                // Unlike the other setters, there is no changing/changed data-member pair here. A
                // key assignment is validated, stored and announced only through
                // RaisePropertyChanged.
                if ((this._reqId != value))
                {
                    this.ValidateProperty("ReqId", value);
                    this._reqId = value;
                    this.RaisePropertyChanged("ReqId");
                }
            }
        }
        #endregion
        
        #region ReqSale
        
        private decimal _reqSale;
        
        /// <summary>
        /// A non-nullable decimal, so zero and a missing sale look the same. Only ReqSaleCurr can
        /// express no value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        #endregion
        
        #region ReqSaleCurr
        
        /// <summary>
        /// The only nullable decimal in the class. Null to null is no change, while null to 0 is a
        /// change.
        /// </summary>
        private Nullable<decimal> _reqSaleCurr;
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<decimal> ReqSaleCurr
        {
            get
            {
                return this._reqSaleCurr;
            }
            set
            {
                if ((this._reqSaleCurr != value))
                {
                    this.RaiseDataMemberChanging("ReqSaleCurr");
                    this.ValidateProperty("ReqSaleCurr", value);
                    this._reqSaleCurr = value;
                    this.RaiseDataMemberChanged("ReqSaleCurr");
                }
            }
        }
        #endregion
        
        #region ReqStat
        
        private int _reqStat;
        
        /// <summary>
        /// A non-nullable int kept separately from ReqStatDescription and ReqStatIcon; no setter
        /// updates the others.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int ReqStat
        {
            get
            {
                return this._reqStat;
            }
            set
            {
                if ((this._reqStat != value))
                {
                    this.RaiseDataMemberChanging("ReqStat");
                    this.ValidateProperty("ReqStat", value);
                    this._reqStat = value;
                    this.RaiseDataMemberChanged("ReqStat");
                }
            }
        }
        #endregion
        
        #region ReqStatDescription
        
        private string _reqStatDescription;
        
        /// <summary>
        /// Optional, capped at 1000 characters like JobStatusDescr.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(1000)]
        public string ReqStatDescription
        {
            get
            {
                return this._reqStatDescription;
            }
            set
            {
                if ((this._reqStatDescription != value))
                {
                    this.RaiseDataMemberChanging("ReqStatDescription");
                    this.ValidateProperty("ReqStatDescription", value);
                    this._reqStatDescription = value;
                    this.RaiseDataMemberChanged("ReqStatDescription");
                }
            }
        }
        #endregion
        
        #region ReqStatIcon
        
        private string _reqStatIcon;
        
        /// <summary>
        /// Optional, with a 31-character limit, unlike the two ActionStatus Icon strings, which are
        /// required and capped at 27.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(31)]
        public string ReqStatIcon
        {
            get
            {
                return this._reqStatIcon;
            }
            set
            {
                if ((this._reqStatIcon != value))
                {
                    this.RaiseDataMemberChanging("ReqStatIcon");
                    this.ValidateProperty("ReqStatIcon", value);
                    this._reqStatIcon = value;
                    this.RaiseDataMemberChanged("ReqStatIcon");
                }
            }
        }
        #endregion
        
        #region ReqTitle
        
        private string _reqTitle;
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(255)]
        public string ReqTitle
        {
            get
            {
                return this._reqTitle;
            }
            set
            {
                if ((this._reqTitle != value))
                {
                    this.RaiseDataMemberChanging("ReqTitle");
                    this.ValidateProperty("ReqTitle", value);
                    this._reqTitle = value;
                    this.RaiseDataMemberChanged("ReqTitle");
                }
            }
        }
        #endregion
        
        #region RespEmpId
        
        private int _respEmpId;
        
        /// <summary>
        /// Stored apart from RespEmpInitail and RespEmpName. Changing the id does not touch either
        /// string.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        #endregion
        
        #region RespEmpInitail
        
        private string _respEmpInitail;
        
        /// <summary>
        /// Optional, up to 50 characters. The name is used as it stands in the property and in
        /// every notification string.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(50)]
        public string RespEmpInitail
        {
            get
            {
                return this._respEmpInitail;
            }
            set
            {
                if ((this._respEmpInitail != value))
                {
                    this.RaiseDataMemberChanging("RespEmpInitail");
                    this.ValidateProperty("RespEmpInitail", value);
                    this._respEmpInitail = value;
                    this.RaiseDataMemberChanged("RespEmpInitail");
                }
            }
        }
        #endregion
        
        #region RespEmpName
        
        private string _respEmpName;
        
        /// <summary>
        /// Required and capped at 255 characters, so null or empty fails, unlike the optional
        /// VendorName.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(255)]
        public string RespEmpName
        {
            get
            {
                return this._respEmpName;
            }
            set
            {
                if ((this._respEmpName != value))
                {
                    this.RaiseDataMemberChanging("RespEmpName");
                    this.ValidateProperty("RespEmpName", value);
                    this._respEmpName = value;
                    this.RaiseDataMemberChanged("RespEmpName");
                }
            }
        }
        #endregion
        
        #region VendorId
        
        /// <summary>
        /// Nullable, so a row can have no vendor. Null to null is no change, while null to any id
        /// is a change.
        /// </summary>
        private Nullable<int> _vendorId;
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> VendorId
        {
            get
            {
                return this._vendorId;
            }
            set
            {
                if ((this._vendorId != value))
                {
                    this.RaiseDataMemberChanging("VendorId");
                    this.ValidateProperty("VendorId", value);
                    this._vendorId = value;
                    this.RaiseDataMemberChanged("VendorId");
                }
            }
        }
        #endregion
        
        #region VendorName
        
        private string _vendorName;
        
        /// <summary>
        /// Optional, 255-character limit. Null is accepted even when VendorId has a value, since
        /// nothing links the two.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(255)]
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
        #endregion
        
        /// <summary>
        /// Returns a value that uniquely identifies this entity instance within the context
        /// of its entity set.
        /// </summary>
        public override object GetIdentity()
        {
            // Returns the boxed _reqId read straight from the field. Two instances with the same
            // ReqId therefore share one identity within their entity set, so the key must be set
            // before the entity is looked up by identity.
            return _reqId;
        }
    }
}
