#pragma warning disable 1591

namespace WorkBook.Server.Services.JobBook.JobList
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'JobViewInvoiceList' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobList")]
    public sealed class JobViewInvoiceList : Entity
    {
        
        /// <summary>
        /// The three amount fields are nullable, so a row without an amount holds null rather than
        /// zero. The setters use lifted !=, so null versus 0 counts as a change while null versus
        /// null does not.
        /// </summary>
        private Nullable<decimal> _amtNet;
        
        private Nullable<decimal> _amtTot;
        
        private Nullable<decimal> _amtVat;
        
        private string _approvalDescr;
        
        private int _approvalStat;
        
        /// <summary>
        /// Unlike the invoice date, the close date is not nullable, so a fresh instance holds
        /// DateTime.MinValue until a value is assigned.
        /// </summary>
        private System.DateTime _closeDate;
        
        private int _compId;
        
        private int _custId;
        
        private string _custName;
        
        private short _custTypeId;
        
        private string _debtorLabel;
        
        private string _debtorNumber;
        
        private Nullable<System.DateTime> _invoiceDate;
        
        /// <summary>
        /// The invoice ID is a plain int that defaults to 0, whereas the invoice number below is
        /// nullable and can stay null for a row without one.
        /// </summary>
        private int _invoiceID;
        
        private Nullable<int> _invoiceNumber;
        
        private int _invoiceResponsibleEmpID;
        
        private string _invoiceResponsibleEmpIni;
        
        private string _invoiceTitle;
        
        private short _invoiceType;
        
        private int _isApprooed;
        
        private bool _isBillable;
        
        private string _jobCurrencyCode;
        
        /// <summary>
        /// Backs the entity key and is the value GetIdentity returns, so it alone decides which
        /// instances count as the same entity.
        /// </summary>
        private int _jobId;
        
        private string _jobName;
        
        private short _jobStatusId;
        
        private int _projectManagerEmpId;
        
        /// <summary>
        /// Leaves every field at its default until values arrive through the property setters. That
        /// means zero for numbers, false for the billable flag, null for strings and nullable
        /// values, and DateTime.MinValue for the close date.
        /// </summary>
        public JobViewInvoiceList()
        {
        }
        
        /// <summary>
        /// Key marks JobId as the entity key. Editable(false, AllowInitialValue=true) lets the
        /// value be supplied initially but marks the member as not editable after that.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int JobId
        {
            get
            {
                return this._jobId;
            }
            set
            {
                // Unlike every other setter in this class, this one raises only
                // RaisePropertyChanged and not the RaiseDataMemberChanging/RaiseDataMemberChanged
                // pair. A key change therefore notifies bindings without taking the data-member
                // change path the other properties use.
                if ((this._jobId != value))
                {
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaisePropertyChanged("JobId");
                }
            }
        }
        
        /// <summary>
        /// RoundtripOriginal sends the value as loaded back with a submit, and ConcurrencyCheck
        /// includes it in the optimistic-concurrency comparison. Both attributes appear on every
        /// data member here, so any of them changing on the server can make a submit conflict.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public short InvoiceType
        {
            get
            {
                return this._invoiceType;
            }
            set
            {
                // Because of the equality guard, assigning the current value does nothing: setting
                // InvoiceType to 2 when it is already 2 raises no events and skips validation.
                if ((this._invoiceType != value))
                {
                    // RaiseDataMemberChanging comes first so the base class is told of the change
                    // while the old value is still in the field. Then the value is validated and
                    // stored, and RaiseDataMemberChanged reports it. Every other data-member
                    // setter below keeps this same order.
                    this.RaiseDataMemberChanging("InvoiceType");
                    this.ValidateProperty("InvoiceType", value);
                    this._invoiceType = value;
                    this.RaiseDataMemberChanged("InvoiceType");
                }
            }
        }
        
        /// <summary>
        /// Validation rejects titles longer than 100 characters. Null passes, because StringLength
        /// accepts null and this member has no Required attribute.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(100)]
        public string InvoiceTitle
        {
            get
            {
                return this._invoiceTitle;
            }
            set
            {
                // String != compares contents, so assigning an equal string from a different
                // instance is not treated as a change.
                if ((this._invoiceTitle != value))
                {
                    this.RaiseDataMemberChanging("InvoiceTitle");
                    this.ValidateProperty("InvoiceTitle", value);
                    this._invoiceTitle = value;
                    this.RaiseDataMemberChanged("InvoiceTitle");
                }
            }
        }
        
        /// <summary>
        /// Stored as a plain int, so the type places no range on the approval status.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int ApprovalStat
        {
            get
            {
                return this._approvalStat;
            }
            set
            {
                if ((this._approvalStat != value))
                {
                    this.RaiseDataMemberChanging("ApprovalStat");
                    this.ValidateProperty("ApprovalStat", value);
                    this._approvalStat = value;
                    this.RaiseDataMemberChanged("ApprovalStat");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        public string ApprovalDescr
        {
            get
            {
                return this._approvalDescr;
            }
            set
            {
                if ((this._approvalDescr != value))
                {
                    this.RaiseDataMemberChanging("ApprovalDescr");
                    this.ValidateProperty("ApprovalDescr", value);
                    this._approvalDescr = value;
                    this.RaiseDataMemberChanged("ApprovalDescr");
                }
            }
        }
        
        /// <summary>
        /// Kept as an int rather than a bool like IsBillable, so the type does not limit it to 0
        /// and 1.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int IsApprooed
        {
            get
            {
                return this._isApprooed;
            }
            set
            {
                if ((this._isApprooed != value))
                {
                    this.RaiseDataMemberChanging("IsApprooed");
                    this.ValidateProperty("IsApprooed", value);
                    this._isApprooed = value;
                    this.RaiseDataMemberChanged("IsApprooed");
                }
            }
        }
        
        /// <summary>
        /// Required rejects null and, by default, empty or whitespace-only strings, and
        /// StringLength caps the value at 10 characters. For example, "EUR" passes, "" fails
        /// Required, and an 11-character code fails the length check.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [Required()]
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
        
        /// <summary>
        /// The customer name is both required and capped at 250 characters, so null, empty and
        /// overlong names all fail validation in the setter.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [Required()]
        [StringLength(250)]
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
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public short CustTypeId
        {
            get
            {
                return this._custTypeId;
            }
            set
            {
                if ((this._custTypeId != value))
                {
                    this.RaiseDataMemberChanging("CustTypeId");
                    this.ValidateProperty("CustTypeId", value);
                    this._custTypeId = value;
                    this.RaiseDataMemberChanged("CustTypeId");
                }
            }
        }
        
        /// <summary>
        /// Optional, unlike CustName, but capped at the same 250 characters.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(250)]
        public string DebtorLabel
        {
            get
            {
                return this._debtorLabel;
            }
            set
            {
                if ((this._debtorLabel != value))
                {
                    this.RaiseDataMemberChanging("DebtorLabel");
                    this.ValidateProperty("DebtorLabel", value);
                    this._debtorLabel = value;
                    this.RaiseDataMemberChanged("DebtorLabel");
                }
            }
        }
        
        /// <summary>
        /// Kept as a string capped at 50 characters rather than as a number.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(50)]
        public string DebtorNumber
        {
            get
            {
                return this._debtorNumber;
            }
            set
            {
                if ((this._debtorNumber != value))
                {
                    this.RaiseDataMemberChanging("DebtorNumber");
                    this.ValidateProperty("DebtorNumber", value);
                    this._debtorNumber = value;
                    this.RaiseDataMemberChanged("DebtorNumber");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int InvoiceID
        {
            get
            {
                return this._invoiceID;
            }
            set
            {
                if ((this._invoiceID != value))
                {
                    this.RaiseDataMemberChanging("InvoiceID");
                    this.ValidateProperty("InvoiceID", value);
                    this._invoiceID = value;
                    this.RaiseDataMemberChanged("InvoiceID");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int InvoiceResponsibleEmpID
        {
            get
            {
                return this._invoiceResponsibleEmpID;
            }
            set
            {
                if ((this._invoiceResponsibleEmpID != value))
                {
                    this.RaiseDataMemberChanging("InvoiceResponsibleEmpID");
                    this.ValidateProperty("InvoiceResponsibleEmpID", value);
                    this._invoiceResponsibleEmpID = value;
                    this.RaiseDataMemberChanged("InvoiceResponsibleEmpID");
                }
            }
        }
        
        /// <summary>
        /// Initials are capped at 5 characters, so a 6-character value fails validation.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(5)]
        public string InvoiceResponsibleEmpIni
        {
            get
            {
                return this._invoiceResponsibleEmpIni;
            }
            set
            {
                if ((this._invoiceResponsibleEmpIni != value))
                {
                    this.RaiseDataMemberChanging("InvoiceResponsibleEmpIni");
                    this.ValidateProperty("InvoiceResponsibleEmpIni", value);
                    this._invoiceResponsibleEmpIni = value;
                    this.RaiseDataMemberChanged("InvoiceResponsibleEmpIni");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int ProjectManagerEmpId
        {
            get
            {
                return this._projectManagerEmpId;
            }
            set
            {
                if ((this._projectManagerEmpId != value))
                {
                    this.RaiseDataMemberChanging("ProjectManagerEmpId");
                    this.ValidateProperty("ProjectManagerEmpId", value);
                    this._projectManagerEmpId = value;
                    this.RaiseDataMemberChanged("ProjectManagerEmpId");
                }
            }
        }
        
        /// <summary>
        /// A real bool, so the guard raises events only when the flag actually flips.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool IsBillable
        {
            get
            {
                return this._isBillable;
            }
            set
            {
                if ((this._isBillable != value))
                {
                    this.RaiseDataMemberChanging("IsBillable");
                    this.ValidateProperty("IsBillable", value);
                    this._isBillable = value;
                    this.RaiseDataMemberChanged("IsBillable");
                }
            }
        }
        
        /// <summary>
        /// Required with a 255-character cap, so an empty or missing job name fails validation.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [Required()]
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
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public short JobStatusId
        {
            get
            {
                return this._jobStatusId;
            }
            set
            {
                if ((this._jobStatusId != value))
                {
                    this.RaiseDataMemberChanging("JobStatusId");
                    this.ValidateProperty("JobStatusId", value);
                    this._jobStatusId = value;
                    this.RaiseDataMemberChanged("JobStatusId");
                }
            }
        }
        
        /// <summary>
        /// Lifted != treats null and any date as different and two nulls as equal, so clearing an
        /// already empty invoice date raises nothing.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<System.DateTime> InvoiceDate
        {
            get
            {
                return this._invoiceDate;
            }
            set
            {
                if ((this._invoiceDate != value))
                {
                    this.RaiseDataMemberChanging("InvoiceDate");
                    this.ValidateProperty("InvoiceDate", value);
                    this._invoiceDate = value;
                    this.RaiseDataMemberChanged("InvoiceDate");
                }
            }
        }
        
        /// <summary>
        /// Nullable so that a row whose invoice has no number yet can carry null instead of a
        /// placeholder integer.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> InvoiceNumber
        {
            get
            {
                return this._invoiceNumber;
            }
            set
            {
                if ((this._invoiceNumber != value))
                {
                    this.RaiseDataMemberChanging("InvoiceNumber");
                    this.ValidateProperty("InvoiceNumber", value);
                    this._invoiceNumber = value;
                    this.RaiseDataMemberChanged("InvoiceNumber");
                }
            }
        }
        
        /// <summary>
        /// Decimal equality ignores scale: 10.0m equals 10.00m. Assigning 10.00 over a stored 10.0
        /// therefore raises no event and keeps the stored representation.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<decimal> AmtNet
        {
            get
            {
                return this._amtNet;
            }
            set
            {
                if ((this._amtNet != value))
                {
                    this.RaiseDataMemberChanging("AmtNet");
                    this.ValidateProperty("AmtNet", value);
                    this._amtNet = value;
                    this.RaiseDataMemberChanged("AmtNet");
                }
            }
        }
        
        /// <summary>
        /// Each amount is stored on its own: none of these setters recomputes the total from the
        /// net and VAT values.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<decimal> AmtTot
        {
            get
            {
                return this._amtTot;
            }
            set
            {
                if ((this._amtTot != value))
                {
                    this.RaiseDataMemberChanging("AmtTot");
                    this.ValidateProperty("AmtTot", value);
                    this._amtTot = value;
                    this.RaiseDataMemberChanged("AmtTot");
                }
            }
        }
        
        /// <summary>
        /// Setting the VAT amount leaves AmtNet and AmtTot untouched, so any consistency between
        /// the three comes from whoever supplies them.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<decimal> AmtVat
        {
            get
            {
                return this._amtVat;
            }
            set
            {
                if ((this._amtVat != value))
                {
                    this.RaiseDataMemberChanging("AmtVat");
                    this.ValidateProperty("AmtVat", value);
                    this._amtVat = value;
                    this.RaiseDataMemberChanged("AmtVat");
                }
            }
        }
        
        /// <summary>
        /// A plain int that participates in concurrency checks like the other members but plays no
        /// part in identity.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int CompId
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
        /// DateTime != compares ticks only and ignores Kind. Assigning the same tick count with a
        /// different Kind is therefore not a change and leaves the stored Kind as it was.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.DateTime CloseDate
        {
            get
            {
                return this._closeDate;
            }
            set
            {
                if ((this._closeDate != value))
                {
                    this.RaiseDataMemberChanging("CloseDate");
                    this.ValidateProperty("CloseDate", value);
                    this._closeDate = value;
                    this.RaiseDataMemberChanged("CloseDate");
                }
            }
        }
        
        /// <summary>
        /// Returns the boxed JobId, so the entity container identifies this entity by JobId alone.
        /// InvoiceID and the other fields play no part, and two instances with the same JobId count
        /// as the same entity even if their invoice data differ.
        /// </summary>
        public override object GetIdentity()
        {
            return this._jobId;
        }
    }
}

#pragma warning restore 1591
