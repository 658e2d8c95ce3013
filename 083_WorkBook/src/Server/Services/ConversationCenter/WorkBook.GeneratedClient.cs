/*
 * Defines two client-side entity types that a DomainServices client context tracks, validates and
 * serializes. Every ordinary property setter runs the same sequence: return early if the value is
 * equal, announce the coming change, validate, store the field, then announce the finished change,
 * so the Entity base sees each edit in order. ExternalAppointmentsOnDefaultImportJob is keyed by
 * TaskResId and InvoiceDuePaymentDebtorDetail by ArpTransId, and each GetIdentity returns that
 * key's field. The detail type also links to an InvoiceDuePaymentDebtorSummary through ArpAccId,
 * keeping the foreign key, its own reference and the summary's collection in step when the link is
 * reassigned.
 */
namespace WorkBook.Server.Services.ConversationCenter {
    /// <summary>
    /// The two literals join into one namespace string. It has to match the namespace the service
    /// writes these objects under, or the data contract serializer cannot map the incoming members
    /// onto this type.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.ConversationCe" +
        "nter")]
    public sealed class ExternalAppointmentsOnDefaultImportJob : System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// Non-nullable, so it holds DateTime.MinValue until the EndDate setter or deserialization
        /// assigns it.
        /// </summary>
        private System.DateTime _endDate;
        
        /// <summary>
        /// Nullable backing field, so null is a legal stored value here, unlike _endDate.
        /// </summary>
        private System.Nullable<System.DateTime> _endTime;
        
        /// <summary>
        /// Defaults to 0m; Hrs compares against it with decimal equality.
        /// </summary>
        private decimal _hrs;
        
        private int _jobID;
        
        private string _jobNavn;
        
        private System.Nullable<int> _resourceId;
        
        private System.DateTime _startDate;
        
        private System.Nullable<System.DateTime> _startTime;
        
        private int _taskId;
        
        /// <summary>
        /// Key field read directly by GetIdentity; it stays 0 until the entity is given a key.
        /// </summary>
        private int _taskResId;
        
        private string _tName;
        
        private int _workDays;

        /// <summary>
        /// Leaves every field at its default: ints 0, decimal 0m, DateTime fields MinValue,
        /// nullable fields and strings null. JobNavn therefore starts null, which its Required
        /// attribute treats as invalid once it is validated.
        /// </summary>
        public ExternalAppointmentsOnDefaultImportJob() {
        }

        /// <summary>
        /// ConcurrencyCheck together with RoundtripOriginal marks this value to be sent back in its
        /// original form with changes, so it can be compared against the stored row on submit. Most
        /// properties in this file carry the same pair.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.DateTime EndDate {
            get {
                return this._endDate;
            }
            set {
                // DateTime equality compares ticks only and ignores Kind. Assigning a value with
                // the same ticks but a different Kind therefore counts as no change: nothing is
                // raised and the old Kind stays stored.
                if ((this._endDate != value)) {
                    // Raised before validation and storage so the Entity base is told about the
                    // edit while the old value is still in place.
                    this.RaiseDataMemberChanging("EndDate");
                    // Checks the incoming value against the property's validation attributes
                    // before the field is overwritten. That is why it comes before the assignment
                    // and not after.
                    this.ValidateProperty("EndDate", value);
                    this._endDate = value;
                    // Raised only after the field holds the new value, so a handler that reads
                    // EndDate sees the updated date.
                    this.RaiseDataMemberChanged("EndDate");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<System.DateTime> EndTime {
            get {
                return this._endTime;
            }
            set {
                // The comparison is lifted over Nullable: null to null is equal, so nothing
                // happens, while null to any date, or a date to null, counts as a change and runs
                // the full sequence.
                if ((this._endTime != value)) {
                    this.RaiseDataMemberChanging("EndTime");
                    this.ValidateProperty("EndTime", value);
                    this._endTime = value;
                    this.RaiseDataMemberChanged("EndTime");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public decimal Hrs {
            get {
                return this._hrs;
            }
            set {
                // Decimal equality ignores trailing zeros. Changing Hrs from 7.5m to 7.50m
                // compares equal, so no events are raised and the stored scale stays as it was.
                if ((this._hrs != value)) {
                    this.RaiseDataMemberChanging("Hrs");
                    this.ValidateProperty("Hrs", value);
                    this._hrs = value;
                    this.RaiseDataMemberChanged("Hrs");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int JobID {
            get {
                return this._jobID;
            }
            set {
                // A plain int comparison; assigning the current value, including 0 on a new
                // entity, is a no-op.
                if ((this._jobID != value)) {
                    this.RaiseDataMemberChanging("JobID");
                    this.ValidateProperty("JobID", value);
                    this._jobID = value;
                    this.RaiseDataMemberChanged("JobID");
                }
            }
        }

        /// <summary>
        /// JobNavn is the only Required property on this type. Required rejects null and, by
        /// default, empty strings, and StringLength(255) rejects anything longer, so a
        /// 256-character value fails while one of 255 passes.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string JobNavn {
            get {
                return this._jobNavn;
            }
            set {
                // String != is an ordinal value comparison. Assigning a different instance with
                // the same characters is a no-op, but "A" to "a" counts as a change.
                if ((this._jobNavn != value)) {
                    this.RaiseDataMemberChanging("JobNavn");
                    this.ValidateProperty("JobNavn", value);
                    this._jobNavn = value;
                    this.RaiseDataMemberChanged("JobNavn");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> ResourceId {
            get {
                return this._resourceId;
            }
            set {
                // Nullable, so clearing ResourceId to null is a real change that runs the full
                // sequence.
                if ((this._resourceId != value)) {
                    this.RaiseDataMemberChanging("ResourceId");
                    this.ValidateProperty("ResourceId", value);
                    this._resourceId = value;
                    this.RaiseDataMemberChanged("ResourceId");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.DateTime StartDate {
            get {
                return this._startDate;
            }
            set {
                // Same rule as EndDate: equal ticks with a different Kind count as no change.
                if ((this._startDate != value)) {
                    this.RaiseDataMemberChanging("StartDate");
                    this.ValidateProperty("StartDate", value);
                    this._startDate = value;
                    this.RaiseDataMemberChanged("StartDate");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<System.DateTime> StartTime {
            get {
                return this._startTime;
            }
            set {
                // A lifted nullable comparison like EndTime: null to null is skipped.
                if ((this._startTime != value)) {
                    this.RaiseDataMemberChanging("StartTime");
                    this.ValidateProperty("StartTime", value);
                    this._startTime = value;
                    this.RaiseDataMemberChanged("StartTime");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int TaskId {
            get {
                return this._taskId;
            }
            set {
                // Plain int check; TaskId has no relationship logic here and is stored like any
                // other value.
                if ((this._taskId != value)) {
                    this.RaiseDataMemberChanging("TaskId");
                    this.ValidateProperty("TaskId", value);
                    this._taskId = value;
                    this.RaiseDataMemberChanged("TaskId");
                }
            }
        }

        /// <summary>
        /// The identity key of the entity.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int TaskResId {
            // Returns the key field unchanged; GetIdentity reads the same field, so the two always
            // agree.
            get {
                return this._taskResId;
            }
            // Unlike the other setters, the key skips RaiseDataMemberChanging and
            // RaiseDataMemberChanged and raises only a plain property change. Together with
            // Editable(false, AllowInitialValue=true), the key is set once as an initial value
            // rather than tracked as an ordinary data edit.
            set {
                if ((this._taskResId != value)) {
                    // Validation still runs first, so the key's attributes are checked before the
                    // field is replaced.
                    this.ValidateProperty("TaskResId", value);
                    this._taskResId = value;
                    this.RaisePropertyChanged("TaskResId");
                }
            }
        }

        /// <summary>
        /// StringLength(500) with no Required attribute, so null and empty strings pass, while a
        /// 501-character value fails.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(500)]
        public string TName {
            get {
                return this._tName;
            }
            set {
                if ((this._tName != value)) {
                    this.RaiseDataMemberChanging("TName");
                    this.ValidateProperty("TName", value);
                    this._tName = value;
                    this.RaiseDataMemberChanged("TName");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int WorkDays {
            get {
                return this._workDays;
            }
            set {
                // Plain int guard; assigning the same number raises nothing.
                if ((this._workDays != value)) {
                    this.RaiseDataMemberChanging("WorkDays");
                    this.ValidateProperty("WorkDays", value);
                    this._workDays = value;
                    this.RaiseDataMemberChanged("WorkDays");
                }
            }
        }
        /// <summary>
        /// Returns the key boxed as an object. Two instances with equal TaskResId values produce
        /// equal identities, which is what the client uses to match entities with the same key.
        /// </summary>
        public override object GetIdentity() {
            return _taskResId;
        }
    }
    
    /// <summary>
    /// Same namespace string as the type above, so both belong to one data contract namespace.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.ConversationCe" +
        "nter")]
    public sealed class InvoiceDuePaymentDebtorDetail : System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// Nullable ints in this type, such as this one, Age, DueDays, InvoiceId,
        /// InvoiceResponsibleId, JobID and JobResponsibleId, all start null; their setters treat
        /// null to null as no change.
        /// </summary>
        private System.Nullable<int> _accountingOperationsResponsibleId;
        
        private System.Nullable<int> _age;
        
        /// <summary>
        /// Holds the foreign key to the summary. It is written both by its own setter and by the
        /// InvoiceDuePaymentDebtorSummary setter.
        /// </summary>
        private int _arpAccId;
        
        /// <summary>
        /// Key field that GetIdentity reads; it stays 0 until assigned.
        /// </summary>
        private int _arpTransId;
        
        private string _custName;
        
        private string _debtor;
        
        private string _debtorContact;
        
        private string _deliveryDebtor;
        
        private string _deliveryDebtorContact;
        
        private string _deliveryDebtorEmail;
        
        private string _deliveryDebtorTelephone;
        
        private System.DateTime _dueDate;
        
        private System.Nullable<int> _dueDays;
        
        /// <summary>
        /// Stays null until the InvoiceDuePaymentDebtorSummary getter first runs. Code that touches
        /// this field directly must go through that getter first.
        /// </summary>
        private System.ServiceModel.DomainServices.Client.EntityRef<InvoiceDuePaymentDebtorSummary> _invoiceDuePaymentDebtorSummary;

        private System.Nullable<int> _invoiceId;

        private string _invoiceNumber;
        
        private System.Nullable<int> _invoiceResponsibleId;
        
        private string _invoiceResponsibleName;
        
        private System.Nullable<int> _jobID;
        
        private string _jobName;
        
        private System.Nullable<int> _jobResponsibleId;
        
        /// <summary>
        /// Nullable decimal: null and 0m are different values, so changing one to the other is
        /// recorded as a change.
        /// </summary>
        private System.Nullable<decimal> _remAmt;
        
        private string _voucherNo;
        
        /// <summary>
        /// All fields start at defaults. Debtor begins null, which fails its Required attribute,
        /// and the summary reference field begins null until the navigation getter creates it.
        /// </summary>
        public InvoiceDuePaymentDebtorDetail() {
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> AccountingOperationsResponsibleId {
            get {
                return this._accountingOperationsResponsibleId;
            }
            set {
                if ((this._accountingOperationsResponsibleId != value)) {
                    this.RaiseDataMemberChanging("AccountingOperationsResponsibleId");
                    this.ValidateProperty("AccountingOperationsResponsibleId", value);
                    this._accountingOperationsResponsibleId = value;
                    this.RaiseDataMemberChanged("AccountingOperationsResponsibleId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> Age {
            get {
                return this._age;
            }
            set {
                if ((this._age != value)) {
                    this.RaiseDataMemberChanging("Age");
                    this.ValidateProperty("Age", value);
                    this._age = value;
                    this.RaiseDataMemberChanged("Age");
                }
            }
        }
        
        /// <summary>
        /// Setting ArpAccId directly only stores the number and raises its change events. It does
        /// not touch the summary reference field; the link is re-derived through
        /// FilterInvoiceDuePaymentDebtorSummary, which compares against this value.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int ArpAccId {
            get {
                return this._arpAccId;
            }
            set {
                // Because of this guard, the navigation setter writing the same ArpAccId it
                // already holds raises no change for the foreign key.
                if ((this._arpAccId != value)) {
                    this.RaiseDataMemberChanging("ArpAccId");
                    this.ValidateProperty("ArpAccId", value);
                    this._arpAccId = value;
                    this.RaiseDataMemberChanged("ArpAccId");
                }
            }
        }
        
        /// <summary>
        /// The identity key of the entity.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int ArpTransId {
            get {
                return this._arpTransId;
            }
            // The key setter raises only a plain property change, like TaskResId on the
            // appointment type, and its attributes allow only an initial value.
            set {
                if ((this._arpTransId != value)) {
                    this.ValidateProperty("ArpTransId", value);
                    this._arpTransId = value;
                    this.RaisePropertyChanged("ArpTransId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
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
        /// Required plus StringLength(308): null or empty fails, 308 characters pass, and 309 fail.
        /// Debtor is the only Required property on this type.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(308)]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string Debtor {
            get {
                return this._debtor;
            }
            set {
                if ((this._debtor != value)) {
                    this.RaiseDataMemberChanging("Debtor");
                    this.ValidateProperty("Debtor", value);
                    this._debtor = value;
                    this.RaiseDataMemberChanged("Debtor");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string DebtorContact {
            get {
                return this._debtorContact;
            }
            set {
                if ((this._debtorContact != value)) {
                    this.RaiseDataMemberChanging("DebtorContact");
                    this.ValidateProperty("DebtorContact", value);
                    this._debtorContact = value;
                    this.RaiseDataMemberChanged("DebtorContact");
                }
            }
        }
        
        /// <summary>
        /// Not Required, so null passes, but anything over 308 characters fails, the same limit as
        /// Debtor.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(308)]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string DeliveryDebtor {
            get {
                return this._deliveryDebtor;
            }
            set {
                if ((this._deliveryDebtor != value)) {
                    this.RaiseDataMemberChanging("DeliveryDebtor");
                    this.ValidateProperty("DeliveryDebtor", value);
                    this._deliveryDebtor = value;
                    this.RaiseDataMemberChanged("DeliveryDebtor");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string DeliveryDebtorContact {
            get {
                return this._deliveryDebtorContact;
            }
            set {
                if ((this._deliveryDebtorContact != value)) {
                    this.RaiseDataMemberChanging("DeliveryDebtorContact");
                    this.ValidateProperty("DeliveryDebtorContact", value);
                    this._deliveryDebtorContact = value;
                    this.RaiseDataMemberChanged("DeliveryDebtorContact");
                }
            }
        }
        
        /// <summary>
        /// Only the length is checked here; no format attribute is applied, so any string of 250
        /// characters or fewer passes.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string DeliveryDebtorEmail {
            get {
                return this._deliveryDebtorEmail;
            }
            set {
                if ((this._deliveryDebtorEmail != value)) {
                    this.RaiseDataMemberChanging("DeliveryDebtorEmail");
                    this.ValidateProperty("DeliveryDebtorEmail", value);
                    this._deliveryDebtorEmail = value;
                    this.RaiseDataMemberChanged("DeliveryDebtorEmail");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string DeliveryDebtorTelephone {
            get {
                return this._deliveryDebtorTelephone;
            }
            set {
                if ((this._deliveryDebtorTelephone != value)) {
                    this.RaiseDataMemberChanging("DeliveryDebtorTelephone");
                    this.ValidateProperty("DeliveryDebtorTelephone", value);
                    this._deliveryDebtorTelephone = value;
                    this.RaiseDataMemberChanged("DeliveryDebtorTelephone");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.DateTime DueDate {
            // Reads the field directly, with no computation relative to DueDays or Age.
            get {
                return this._dueDate;
            }
            set {
                if ((this._dueDate != value)) {
                    this.RaiseDataMemberChanging("DueDate");
                    this.ValidateProperty("DueDate", value);
                    this._dueDate = value;
                    this.RaiseDataMemberChanged("DueDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> DueDays {
            get {
                return this._dueDays;
            }
            set {
                if ((this._dueDays != value)) {
                    this.RaiseDataMemberChanging("DueDays");
                    this.ValidateProperty("DueDays", value);
                    this._dueDays = value;
                    this.RaiseDataMemberChanged("DueDays");
                }
            }
        }
        
        /// <summary>
        /// The association joins this type's ArpAccId to the summary's ArpAccId. IsForeignKey=true
        /// marks this side as the holder of the key, which is why the setter below writes ArpAccId.
        /// </summary>
        [System.ComponentModel.DataAnnotations.AssociationAttribute("InvoiceDuePaymentDebtorSummary_InvoiceDuePaymentDebtorDetail", "ArpAccId", "ArpAccId", IsForeignKey=true)]
        public InvoiceDuePaymentDebtorSummary InvoiceDuePaymentDebtorSummary {
            get {
                // Creates the reference on first access, passing this entity, the property name
                // and the filter method, so later reads reuse the same reference object.
                if ((this._invoiceDuePaymentDebtorSummary == null)) {
                    this._invoiceDuePaymentDebtorSummary = new System.ServiceModel.DomainServices.Client.EntityRef<InvoiceDuePaymentDebtorSummary>(this, "InvoiceDuePaymentDebtorSummary", this.FilterInvoiceDuePaymentDebtorSummary);
                }
                // May be null when no loaded summary passes the filter for the current ArpAccId.
                return this._invoiceDuePaymentDebtorSummary.Entity;
            }
            set {
                // Comparing through the getter rather than the field also creates the reference if
                // it is missing. Without this, the read of _invoiceDuePaymentDebtorSummary.Entity
                // two lines below could dereference a null field when the setter runs before any
                // get.
                if ((this.InvoiceDuePaymentDebtorSummary != value)) {
                    // Validation runs before any link is changed, so the old summary, the foreign
                    // key and both collections are untouched until validation has run.
                    this.ValidateProperty("InvoiceDuePaymentDebtorSummary", value);
                    var previousValue = this._invoiceDuePaymentDebtorSummary.Entity;
                    // Detaching comes first: the reference is cleared before this detail is
                    // removed from the old summary's collection, so that by the time the
                    // collection changes this side no longer points at the old summary.
                    if ((previousValue != null)) {
                        this._invoiceDuePaymentDebtorSummary.Entity = null;
                        previousValue.InvoiceDuePaymentDebtorDetails.Remove(this);
                    }
                    // Keeps the foreign key in step with the new link. For example, assigning a
                    // summary whose ArpAccId is 42 sets ArpAccId to 42 through its setter, raising
                    // the usual change events if it was different.
                    if ((value != null)) {
                        this.ArpAccId = value.ArpAccId;
                    }
                    else {
                        // Assigning null resets the foreign key to default(int), which is 0,
                        // rather than leaving the old summary's number behind.
                        this.ArpAccId = default(int);
                    }
                    // The reference is set only after ArpAccId matches, so the filter, which
                    // compares ArpAccId values, agrees with the entity now held.
                    this._invoiceDuePaymentDebtorSummary.Entity = value;
                    if ((value != null)) {
                        // Adding to the new summary's collection comes last, after the key and
                        // reference are updated, so the detail enters that collection already
                        // pointing at its new owner.
                        value.InvoiceDuePaymentDebtorDetails.Add(this);
                    }
                    // Raised once for the whole reassignment; the foreign key raised its own
                    // notifications separately when it changed.
                    this.RaisePropertyChanged("InvoiceDuePaymentDebtorSummary");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> InvoiceId {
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string InvoiceNumber {
            get {
                return this._invoiceNumber;
            }
            set {
                if ((this._invoiceNumber != value)) {
                    this.RaiseDataMemberChanging("InvoiceNumber");
                    this.ValidateProperty("InvoiceNumber", value);
                    this._invoiceNumber = value;
                    this.RaiseDataMemberChanged("InvoiceNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> InvoiceResponsibleId {
            get {
                return this._invoiceResponsibleId;
            }
            set {
                if ((this._invoiceResponsibleId != value)) {
                    this.RaiseDataMemberChanging("InvoiceResponsibleId");
                    this.ValidateProperty("InvoiceResponsibleId", value);
                    this._invoiceResponsibleId = value;
                    this.RaiseDataMemberChanged("InvoiceResponsibleId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        public string InvoiceResponsibleName {
            get {
                return this._invoiceResponsibleName;
            }
            set {
                if ((this._invoiceResponsibleName != value)) {
                    this.RaiseDataMemberChanging("InvoiceResponsibleName");
                    this.ValidateProperty("InvoiceResponsibleName", value);
                    this._invoiceResponsibleName = value;
                    this.RaiseDataMemberChanged("InvoiceResponsibleName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> JobID {
            get {
                return this._jobID;
            }
            set {
                if ((this._jobID != value)) {
                    this.RaiseDataMemberChanging("JobID");
                    this.ValidateProperty("JobID", value);
                    this._jobID = value;
                    this.RaiseDataMemberChanged("JobID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(269)]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> JobResponsibleId {
            get {
                return this._jobResponsibleId;
            }
            set {
                if ((this._jobResponsibleId != value)) {
                    this.RaiseDataMemberChanging("JobResponsibleId");
                    this.ValidateProperty("JobResponsibleId", value);
                    this._jobResponsibleId = value;
                    this.RaiseDataMemberChanged("JobResponsibleId");
                }
            }
        }
        
        /// <summary>
        /// Nullable decimal with lifted comparison, so scale-only differences such as 10.0m and
        /// 10.00m are skipped, like Hrs on the appointment type.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> RemAmt {
            get {
                return this._remAmt;
            }
            set {
                if ((this._remAmt != value)) {
                    this.RaiseDataMemberChanging("RemAmt");
                    this.ValidateProperty("RemAmt", value);
                    this._remAmt = value;
                    this.RaiseDataMemberChanged("RemAmt");
                }
            }
        }
        
        /// <summary>
        /// The shortest limit in this type: a VoucherNo of 51 characters fails, while null passes
        /// because it is not Required.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string VoucherNo {
            get {
                return this._voucherNo;
            }
            set {
                if ((this._voucherNo != value)) {
                    this.RaiseDataMemberChanging("VoucherNo");
                    this.ValidateProperty("VoucherNo", value);
                    this._voucherNo = value;
                    this.RaiseDataMemberChanged("VoucherNo");
                }
            }
        }
        /// <summary>
        /// Used by the reference created in the navigation getter to decide which summary belongs
        /// to this detail. It matches purely on ArpAccId, so a detail with ArpAccId 0 matches only
        /// a summary whose ArpAccId is also 0.
        /// </summary>
        private bool FilterInvoiceDuePaymentDebtorSummary(InvoiceDuePaymentDebtorSummary entity) {
            return (entity.ArpAccId == this.ArpAccId);
        }
        /// <summary>
        /// Returns the boxed ArpTransId field, so identity follows the key property and not
        /// ArpAccId or InvoiceId.
        /// </summary>
        public override object GetIdentity() {
            return _arpTransId;
        }
    }
}
