namespace WorkBook.Server.Services.Todo
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Holds one invoice row tied to a job and a customer, keyed by InvoiceId. The DataContract
    /// namespace has to match the one the service serializes under, or the data contract serializer
    /// will not map incoming members onto this type.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Todo")]
    public sealed class JobInvoiceList : Entity
    {
        
        /// <summary>
        /// Nullable backing field, so null is a separate state from zero: the setter treats null to
        /// null as no change but null to 0 as a change.
        /// </summary>
        private Nullable<decimal> _amtNet;
        
        private string _approvalStatus;
        
        private int _custId;
        
        private string _custName;
        
        /// <summary>
        /// Backing field for InoiceDate; the spelling matches the property and the strings passed
        /// to the change and validation calls, which must all name the same property.
        /// </summary>
        private Nullable<System.DateTime> _inoiceDate;
        
        /// <summary>
        /// Key backing field read by GetIdentity; it stays 0 until a value is assigned.
        /// </summary>
        private int _invoiceId;
        
        private Nullable<int> _invoiceNumber;
        
        private string _invoiceTitle;
        
        private int _jobId;
        
        private string _jobnavn;
        
        private Nullable<int> _responsibleId;
        
        private string _responsibleInitial;
        
        private string _responsibleName;
        
        /// <summary>
        /// Plain int, so it reads 0 until set rather than null.
        /// </summary>
        private int _stat;
        
        /// <summary>
        /// Leaves every field at its type default: 0 for numbers, false for the bool, null for
        /// strings and nullable values.
        /// </summary>
        public JobInvoiceList()
        {
        }
        
        /// <summary>
        /// ConcurrencyCheck marks the value as one compared when an update is submitted, and
        /// RoundtripOriginal keeps its original value so that comparison has the old value to use.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<decimal> AmtNet
        {
            get
            {
                return this._amtNet;
            }
            set
            {
                // Lifted comparison on Nullable<decimal>: assigning 12.50 while 12.50 is already
                // held does nothing, so no events fire and no validation runs.
                if ((this._amtNet != value))
                {
                    // Comes before the field write, so the base class sees the entity still
                    // holding its old value when it starts tracking the change.
                    this.RaiseDataMemberChanging("AmtNet");
                    // Checks the incoming value against the property's data annotations before it
                    // is stored; AmtNet carries no range or length attribute, so any decimal or
                    // null is accepted.
                    this.ValidateProperty("AmtNet", value);
                    this._amtNet = value;
                    // Raised only after the field is written, so handlers of the change notice
                    // read the new value.
                    this.RaiseDataMemberChanged("AmtNet");
                }
            }
        }
        
        /// <summary>
        /// StringLength(500) caps ApprovalStatus at 500 characters, so a 501-character value fails
        /// validation in the setter. There is no Required attribute, so null is accepted.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [StringLengthAttribute(500)]
        [RoundtripOriginal()]
        public string ApprovalStatus
        {
            get
            {
                return this._approvalStatus;
            }
            set
            {
                // String inequality compares contents rather than references, so assigning an
                // equal copy of the current text is a no-op.
                if ((this._approvalStatus != value))
                {
                    this.RaiseDataMemberChanging("ApprovalStatus");
                    this.ValidateProperty("ApprovalStatus", value);
                    this._approvalStatus = value;
                    this.RaiseDataMemberChanged("ApprovalStatus");
                }
            }
        }
        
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
        
        /// <summary>
        /// Required plus StringLength(250): null fails, an empty string fails because
        /// RequiredAttribute rejects empty strings unless told otherwise, and so does any text over
        /// 250 characters.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RequiredAttribute()]
        [StringLengthAttribute(250)]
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
                    // The incoming value is passed, not the field, so the Required and
                    // StringLength checks judge the new name before it replaces the old one.
                    this.ValidateProperty("CustName", value);
                    this._custName = value;
                    this.RaiseDataMemberChanged("CustName");
                }
            }
        }
        
        /// <summary>
        /// The name InoiceDate is used unchanged in every notice and validation call; changing one
        /// of these strings without the others would make a notice name a property that does not
        /// exist.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<System.DateTime> InoiceDate
        {
            get
            {
                return this._inoiceDate;
            }
            set
            {
                if ((this._inoiceDate != value))
                {
                    this.RaiseDataMemberChanging("InoiceDate");
                    this.ValidateProperty("InoiceDate", value);
                    this._inoiceDate = value;
                    this.RaiseDataMemberChanged("InoiceDate");
                }
            }
        }
        
        /// <summary>
        /// Key of the entity. Editable(false, AllowInitialValue=true) allows a first value to be
        /// set but marks the property as not editable after that.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int InvoiceId
        {
            get
            {
                return this._invoiceId;
            }
            set
            {
                // Unlike the other setters there is no RaiseDataMemberChanging here, and
                // RaisePropertyChanged takes the place of RaiseDataMemberChanged, so assigning the
                // key notifies bindings without going through data member change tracking.
                if ((this._invoiceId != value))
                {
                    this.ValidateProperty("InvoiceId", value);
                    this._invoiceId = value;
                    this.RaisePropertyChanged("InvoiceId");
                }
            }
        }
        
        /// <summary>
        /// Nullable, so the row can carry no number at all; the setter treats null and 0 as
        /// different values.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        /// StringLength(100) with no Required attribute: null passes, and a 101-character title
        /// fails validation.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [StringLengthAttribute(100)]
        [RoundtripOriginal()]
        public string InvoiceTitle
        {
            get
            {
                return this._invoiceTitle;
            }
            set
            {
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
        /// JobId is an ordinary tracked member in this type, not the key, so nothing here requires
        /// it to be unique across instances.
        /// </summary>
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
        
        /// <summary>
        /// Required plus StringLength(255): null, an empty string or text over 255 characters fails
        /// validation in the setter.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RequiredAttribute()]
        [StringLengthAttribute(255)]
        [RoundtripOriginal()]
        public string Jobnavn
        {
            get
            {
                return this._jobnavn;
            }
            set
            {
                if ((this._jobnavn != value))
                {
                    this.RaiseDataMemberChanging("Jobnavn");
                    this.ValidateProperty("Jobnavn", value);
                    this._jobnavn = value;
                    this.RaiseDataMemberChanged("Jobnavn");
                }
            }
        }
        
        /// <summary>
        /// Nullable, so a row can have no ResponsibleId; ResponsibleInitial and ResponsibleName are
        /// separate members and are not filled from this value by anything in this class.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> ResponsibleId
        {
            get
            {
                return this._responsibleId;
            }
            set
            {
                if ((this._responsibleId != value))
                {
                    this.RaiseDataMemberChanging("ResponsibleId");
                    this.ValidateProperty("ResponsibleId", value);
                    this._responsibleId = value;
                    this.RaiseDataMemberChanged("ResponsibleId");
                }
            }
        }
        
        /// <summary>
        /// StringLength(5): "ABCDE" passes validation and "ABCDEF" fails; null also passes since
        /// the property is not Required.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [StringLengthAttribute(5)]
        [RoundtripOriginal()]
        public string ResponsibleInitial
        {
            get
            {
                return this._responsibleInitial;
            }
            set
            {
                if ((this._responsibleInitial != value))
                {
                    this.RaiseDataMemberChanging("ResponsibleInitial");
                    this.ValidateProperty("ResponsibleInitial", value);
                    this._responsibleInitial = value;
                    this.RaiseDataMemberChanged("ResponsibleInitial");
                }
            }
        }
        
        /// <summary>
        /// StringLength(255) without Required: null passes, text over 255 characters fails.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [StringLengthAttribute(255)]
        [RoundtripOriginal()]
        public string ResponsibleName
        {
            get
            {
                return this._responsibleName;
            }
            set
            {
                if ((this._responsibleName != value))
                {
                    this.RaiseDataMemberChanging("ResponsibleName");
                    this.ValidateProperty("ResponsibleName", value);
                    this._responsibleName = value;
                    this.RaiseDataMemberChanged("ResponsibleName");
                }
            }
        }
        
        /// <summary>
        /// Stat is an int with no range attribute, so any int value passes validation.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int Stat
        {
            get
            {
                return this._stat;
            }
            set
            {
                if ((this._stat != value))
                {
                    this.RaiseDataMemberChanging("Stat");
                    this.ValidateProperty("Stat", value);
                    this._stat = value;
                    this.RaiseDataMemberChanged("Stat");
                }
            }
        }
        
        /// <summary>
        /// Returns key.
        /// </summary>
        public override object GetIdentity()
        {
            // Boxes the int key; two instances of this type with InvoiceId 42 report equal
            // identities, which is how the base class treats them as the same entity.
            return this._invoiceId;
        }
    }
    
    /// <summary>
    /// Holds one task row for a job, with several decimal figures, an optional Deadline and a
    /// Reschedule flag, keyed by TaskResId; JobId and TaskNo are ordinary members, so neither needs
    /// to be unique across instances.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Todo")]
    public sealed class JobTask : Entity
    {
        
        /// <summary>
        /// Non-nullable decimals such as this one start at 0 and can never be null, unlike
        /// _estimatedRemaining and _requiredExtra.
        /// </summary>
        private decimal _booked;
        
        private string _customer;
        
        /// <summary>
        /// Nullable, so a task can have no Deadline; null and a set date count as different values
        /// in the setter.
        /// </summary>
        private Nullable<System.DateTime> _deadline;
        
        private Nullable<decimal> _estimatedRemaining;
        
        private int _jobId;
        
        private string _jobName;
        
        private decimal _notBooked;
        
        private decimal _planned;
        
        private decimal _plannedRemaining;
        
        private Nullable<decimal> _requiredExtra;
        
        /// <summary>
        /// Starts as false until a value is assigned.
        /// </summary>
        private bool _reschedule;
        
        private string _resource;
        
        private decimal _spent;
        
        private string _taskName;
        
        private int _taskNo;
        
        private int _taskResId;
        
        public JobTask()
        {
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public decimal Booked
        {
            get
            {
                return this._booked;
            }
            set
            {
                // Decimal comparison is by numeric value, so 1.0 and 1.00 are equal here and
                // assigning one over the other raises nothing, even though their scale differs.
                if ((this._booked != value))
                {
                    this.RaiseDataMemberChanging("Booked");
                    this.ValidateProperty("Booked", value);
                    this._booked = value;
                    this.RaiseDataMemberChanged("Booked");
                }
            }
        }
        
        /// <summary>
        /// Required plus StringLength(250): null, an empty string or text over 250 characters fails
        /// validation.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RequiredAttribute()]
        [StringLengthAttribute(250)]
        [RoundtripOriginal()]
        public string Customer
        {
            get
            {
                return this._customer;
            }
            set
            {
                if ((this._customer != value))
                {
                    this.RaiseDataMemberChanging("Customer");
                    this.ValidateProperty("Customer", value);
                    this._customer = value;
                    this.RaiseDataMemberChanged("Customer");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<System.DateTime> Deadline
        {
            get
            {
                return this._deadline;
            }
            set
            {
                if ((this._deadline != value))
                {
                    this.RaiseDataMemberChanging("Deadline");
                    this.ValidateProperty("Deadline", value);
                    this._deadline = value;
                    this.RaiseDataMemberChanged("Deadline");
                }
            }
        }
        
        /// <summary>
        /// Nullable, so null is a separate state from 0; the class stores whatever it is given and
        /// derives nothing from it.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<decimal> EstimatedRemaining
        {
            get
            {
                return this._estimatedRemaining;
            }
            set
            {
                if ((this._estimatedRemaining != value))
                {
                    this.RaiseDataMemberChanging("EstimatedRemaining");
                    this.ValidateProperty("EstimatedRemaining", value);
                    this._estimatedRemaining = value;
                    this.RaiseDataMemberChanged("EstimatedRemaining");
                }
            }
        }
        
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
        
        /// <summary>
        /// Required plus StringLength(255), the same rules as Customer but with a 255-character
        /// cap.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RequiredAttribute()]
        [StringLengthAttribute(255)]
        [RoundtripOriginal()]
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
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public decimal NotBooked
        {
            get
            {
                return this._notBooked;
            }
            set
            {
                if ((this._notBooked != value))
                {
                    this.RaiseDataMemberChanging("NotBooked");
                    this.ValidateProperty("NotBooked", value);
                    this._notBooked = value;
                    this.RaiseDataMemberChanged("NotBooked");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public decimal Planned
        {
            get
            {
                return this._planned;
            }
            set
            {
                if ((this._planned != value))
                {
                    this.RaiseDataMemberChanging("Planned");
                    this.ValidateProperty("Planned", value);
                    this._planned = value;
                    this.RaiseDataMemberChanged("Planned");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public decimal PlannedRemaining
        {
            get
            {
                return this._plannedRemaining;
            }
            set
            {
                if ((this._plannedRemaining != value))
                {
                    this.RaiseDataMemberChanging("PlannedRemaining");
                    this.ValidateProperty("PlannedRemaining", value);
                    this._plannedRemaining = value;
                    this.RaiseDataMemberChanged("PlannedRemaining");
                }
            }
        }
        
        /// <summary>
        /// Nullable like EstimatedRemaining; the class does not compute it from Planned, Spent or
        /// the other figures, it only stores what it is given.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<decimal> RequiredExtra
        {
            get
            {
                return this._requiredExtra;
            }
            set
            {
                if ((this._requiredExtra != value))
                {
                    this.RaiseDataMemberChanging("RequiredExtra");
                    this.ValidateProperty("RequiredExtra", value);
                    this._requiredExtra = value;
                    this.RaiseDataMemberChanged("RequiredExtra");
                }
            }
        }
        
        /// <summary>
        /// Any bool passes validation, but the validation call still runs each time the flag flips,
        /// for example from false to true.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool Reschedule
        {
            get
            {
                return this._reschedule;
            }
            set
            {
                if ((this._reschedule != value))
                {
                    this.RaiseDataMemberChanging("Reschedule");
                    this.ValidateProperty("Reschedule", value);
                    this._reschedule = value;
                    this.RaiseDataMemberChanged("Reschedule");
                }
            }
        }
        
        /// <summary>
        /// Required plus StringLength(255): null, an empty string or text over 255 characters fails
        /// validation.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RequiredAttribute()]
        [StringLengthAttribute(255)]
        [RoundtripOriginal()]
        public string Resource
        {
            get
            {
                return this._resource;
            }
            set
            {
                if ((this._resource != value))
                {
                    this.RaiseDataMemberChanging("Resource");
                    this.ValidateProperty("Resource", value);
                    this._resource = value;
                    this.RaiseDataMemberChanged("Resource");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public decimal Spent
        {
            get
            {
                return this._spent;
            }
            set
            {
                if ((this._spent != value))
                {
                    this.RaiseDataMemberChanging("Spent");
                    this.ValidateProperty("Spent", value);
                    this._spent = value;
                    this.RaiseDataMemberChanged("Spent");
                }
            }
        }
        
        /// <summary>
        /// Only length-limited at 500; unlike JobName it is not Required, so null passes.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [StringLengthAttribute(500)]
        [RoundtripOriginal()]
        public string TaskName
        {
            get
            {
                return this._taskName;
            }
            set
            {
                if ((this._taskName != value))
                {
                    this.RaiseDataMemberChanging("TaskName");
                    this.ValidateProperty("TaskName", value);
                    this._taskName = value;
                    this.RaiseDataMemberChanged("TaskName");
                }
            }
        }
        
        /// <summary>
        /// Ordinary tracked int, not part of the key; several instances may share the same TaskNo.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int TaskNo
        {
            get
            {
                return this._taskNo;
            }
            set
            {
                if ((this._taskNo != value))
                {
                    this.RaiseDataMemberChanging("TaskNo");
                    this.ValidateProperty("TaskNo", value);
                    this._taskNo = value;
                    this.RaiseDataMemberChanged("TaskNo");
                }
            }
        }
        
        /// <summary>
        /// Key of the entity, with the same first-value-only Editable rule as InvoiceId.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int TaskResId
        {
            get
            {
                return this._taskResId;
            }
            set
            {
                // Same shortened path as InvoiceId: no before-change notice, only validation, the
                // write and a plain property-changed notice.
                if ((this._taskResId != value))
                {
                    this.ValidateProperty("TaskResId", value);
                    this._taskResId = value;
                    this.RaisePropertyChanged("TaskResId");
                }
            }
        }
        
        /// <summary>
        /// Returns key.
        /// </summary>
        public override object GetIdentity()
        {
            // Boxes the TaskResId key, so two tasks of the same job with different TaskResId
            // values count as separate entities.
            return this._taskResId;
        }
    }
    
    /// <summary>
    /// Holds one price estimate row for a job, keyed by PriceId, with an amount AmtGrs that may be
    /// null and a Date that may not.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Todo")]
    public sealed class PriceEstimate : Entity
    {
        
        /// <summary>
        /// Nullable, so null and 0 are different values to the setter.
        /// </summary>
        private Nullable<decimal> _amtGrs;
        
        private string _customer;
        
        /// <summary>
        /// DateTime, not nullable: until set it holds DateTime.MinValue rather than null, unlike
        /// the nullable dates in the other two types.
        /// </summary>
        private System.DateTime _date;
        
        private int _jobId;
        
        private string _jobName;
        
        private int _priceId;
        
        private string _title;
        
        public PriceEstimate()
        {
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<decimal> AmtGrs
        {
            get
            {
                return this._amtGrs;
            }
            set
            {
                if ((this._amtGrs != value))
                {
                    this.RaiseDataMemberChanging("AmtGrs");
                    this.ValidateProperty("AmtGrs", value);
                    this._amtGrs = value;
                    this.RaiseDataMemberChanged("AmtGrs");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RequiredAttribute()]
        [StringLengthAttribute(250)]
        [RoundtripOriginal()]
        public string Customer
        {
            get
            {
                return this._customer;
            }
            set
            {
                if ((this._customer != value))
                {
                    this.RaiseDataMemberChanging("Customer");
                    this.ValidateProperty("Customer", value);
                    this._customer = value;
                    this.RaiseDataMemberChanged("Customer");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.DateTime Date
        {
            get
            {
                return this._date;
            }
            set
            {
                // DateTime equality compares ticks only, so the same moment with a different Kind
                // counts as unchanged and raises no events.
                if ((this._date != value))
                {
                    this.RaiseDataMemberChanging("Date");
                    this.ValidateProperty("Date", value);
                    this._date = value;
                    this.RaiseDataMemberChanged("Date");
                }
            }
        }
        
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
        
        /// <summary>
        /// Required plus StringLength(255): null, an empty string or text over 255 characters fails
        /// validation.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RequiredAttribute()]
        [StringLengthAttribute(255)]
        [RoundtripOriginal()]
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
        
        /// <summary>
        /// Key of the entity, with the same first-value-only Editable rule as the other keys.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int PriceId
        {
            get
            {
                return this._priceId;
            }
            set
            {
                // Like the other key setters, this skips the before-change notice and raises only
                // a plain property-changed notice after the write.
                if ((this._priceId != value))
                {
                    this.ValidateProperty("PriceId", value);
                    this._priceId = value;
                    this.RaisePropertyChanged("PriceId");
                }
            }
        }
        
        /// <summary>
        /// StringLength(255) without Required, so an estimate may have no Title, but a
        /// 256-character one fails validation.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [StringLengthAttribute(255)]
        [RoundtripOriginal()]
        public string Title
        {
            get
            {
                return this._title;
            }
            set
            {
                if ((this._title != value))
                {
                    this.RaiseDataMemberChanging("Title");
                    this.ValidateProperty("Title", value);
                    this._title = value;
                    this.RaiseDataMemberChanged("Title");
                }
            }
        }
        
        /// <summary>
        /// Returns key.
        /// </summary>
        public override object GetIdentity()
        {
            // Boxes the PriceId key that the base class uses to tell estimates apart; JobId plays
            // no part in identity.
            return this._priceId;
        }
    }
}
