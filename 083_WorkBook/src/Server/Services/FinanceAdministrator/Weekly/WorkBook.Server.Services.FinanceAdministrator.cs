/*
 * Defines three client-side entity types for reminder texts, debtor interest groups and job
 * invoice accrual records. Each derives from the RIA Services client Entity, so a domain context
 * can track, validate and submit it. Every non-key setter follows one order: return early if the
 * value is unchanged, raise the changing notification, validate, store, then raise the changed
 * notification. Key setters skip the changing notification and raise a plain property-changed
 * event after storing. Each type hands its key field to the framework through GetIdentity.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.Weekly {
    /// <summary>
    /// The two string pieces join into one contract namespace. It has to match the namespace the
    /// service serializes these members under, or incoming data will not bind to the properties
    /// below.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministr" +
        "ator.Weekly")]
    public sealed class DebtorReminderText : global::System.ServiceModel.DomainServices.Client.Entity {
        
        private int _compId;
        
        /// <summary>
        /// Backs the key. It stays at the int default 0 on a newly constructed instance until a
        /// value is assigned, and GetIdentity returns it unchanged.
        /// </summary>
        private int _debtorReminderTextId;
        
        private string _reminderBody;
        
        private int _reminderNumber;
        
        private string _reminderSubject;
        
        private string _reportReminderDescriptionText;

        public DebtorReminderText()
                : base()
        {
        }

        /// <summary>
        /// ConcurrencyCheck together with RoundtripOriginal means the value loaded from the server
        /// is carried back with an update, so the stored copy can be compared against it. Every
        /// property in these three types carries both attributes.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int CompId {
            get {
                return this._compId;
            }
            set {
                // String inequality compares by value, so assigning an equal string is a no-op and
                // raises no events. Null and the empty string differ, so replacing null with ""
                // counts as a change.
                if ((this._compId != value)) {
                    // Raised before validation and assignment, so the base class is notified while
                    // the old value is still in the field.
                    this.RaiseDataMemberChanging("CompId");
                    // Runs the declared data annotation rules for this property against the
                    // incoming value before the field is overwritten.
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    // Raised only after the field is assigned, so any handler that reads CompId in
                    // response sees the new value.
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }

        /// <summary>
        /// Marks the primary key. Editable(false, AllowInitialValue=true) permits giving it a first
        /// value but not later edits. DatabaseGenerated Identity means the number is produced on
        /// the database side rather than chosen by the client.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        public int DebtorReminderTextId {
            get {
                return this._debtorReminderTextId;
            }
            set {
                if ((this._debtorReminderTextId != value)) {
                    // Unlike the data members, the key setter calls no RaiseDataMemberChanging. It
                    // validates, stores and then raises only a general property-changed
                    // notification.
                    this.ValidateProperty("DebtorReminderTextId", value);
                    this._debtorReminderTextId = value;
                    this.RaisePropertyChanged("DebtorReminderTextId");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string ReminderBody {
            get {
                return this._reminderBody;
            }
            set {
                // Same value-based string check as CompId. An identical body text leaves the
                // entity untouched.
                if ((this._reminderBody != value)) {
                    this.RaiseDataMemberChanging("ReminderBody");
                    this.ValidateProperty("ReminderBody", value);
                    this._reminderBody = value;
                    this.RaiseDataMemberChanged("ReminderBody");
                }
            }
        }

        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ReminderNumber {
            get {
                return this._reminderNumber;
            }
            set {
                // Plain int comparison. Setting 0 on a fresh instance, whose field is already 0,
                // raises nothing.
                if ((this._reminderNumber != value)) {
                    this.RaiseDataMemberChanging("ReminderNumber");
                    this.ValidateProperty("ReminderNumber", value);
                    this._reminderNumber = value;
                    this.RaiseDataMemberChanged("ReminderNumber");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
        public string ReminderSubject {
            get {
                return this._reminderSubject;
            }
            set {
                if ((this._reminderSubject != value)) {
                    this.RaiseDataMemberChanging("ReminderSubject");
                    this.ValidateProperty("ReminderSubject", value);
                    this._reminderSubject = value;
                    this.RaiseDataMemberChanged("ReminderSubject");
                }
            }
        }

        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(500)]
        public string ReportReminderDescriptionText {
            get {
                return this._reportReminderDescriptionText;
            }
            set {
                if ((this._reportReminderDescriptionText != value)) {
                    this.RaiseDataMemberChanging("ReportReminderDescriptionText");
                    this.ValidateProperty("ReportReminderDescriptionText", value);
                    this._reportReminderDescriptionText = value;
                    this.RaiseDataMemberChanged("ReportReminderDescriptionText");
                }
            }
        }

        /// <summary>
        /// Returns the key boxed as an object. For a new instance whose key has not been assigned,
        /// this is 0.
        /// </summary>
        public override object GetIdentity() {
            return this._debtorReminderTextId;
        }
    }

    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministr" +
        "ator.Weekly")]
    public sealed class FinDebtorInterestGroup : global::System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// Nullable, so null (no rate stored) stays distinct from 0.
        /// </summary>
        private System.Nullable<decimal> _accrualOfInterestYearPercent;
        
        private int _interestGroupId;
        
        private System.Nullable<decimal> _reminderChargeAmount;
        
        private string _title;

        public FinDebtorInterestGroup()
                : base()
        {
        }

        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> AccrualOfInterestYearPercent {
            get {
                return this._accrualOfInterestYearPercent;
            }
            set {
                // Lifted decimal comparison. Null equals null, and null differs from any number.
                // Decimal equality ignores scale, so if 5.0 is stored, assigning 5.00 compares
                // equal: no events fire and the field keeps 5.0.
                if ((this._accrualOfInterestYearPercent != value)) {
                    this.RaiseDataMemberChanging("AccrualOfInterestYearPercent");
                    this.ValidateProperty("AccrualOfInterestYearPercent", value);
                    this._accrualOfInterestYearPercent = value;
                    this.RaiseDataMemberChanged("AccrualOfInterestYearPercent");
                }
            }
        }

        /// <summary>
        /// Key of the interest group. Unlike the other two keys in this document, it has no
        /// DatabaseGenerated marking, but it shares Editable(false, AllowInitialValue=true) and the
        /// same event-free-of-changing setter pattern.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        public int InterestGroupId {
            get {
                return this._interestGroupId;
            }
            set {
                if ((this._interestGroupId != value)) {
                    this.ValidateProperty("InterestGroupId", value);
                    this._interestGroupId = value;
                    this.RaisePropertyChanged("InterestGroupId");
                }
            }
        }

        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> ReminderChargeAmount {
            get {
                return this._reminderChargeAmount;
            }
            set {
                // Same lifted comparison as AccrualOfInterestYearPercent. Moving from null to 0
                // counts as a change and runs the full notification and validation sequence.
                if ((this._reminderChargeAmount != value)) {
                    this.RaiseDataMemberChanging("ReminderChargeAmount");
                    this.ValidateProperty("ReminderChargeAmount", value);
                    this._reminderChargeAmount = value;
                    this.RaiseDataMemberChanged("ReminderChargeAmount");
                }
            }
        }

        /// <summary>
        /// Required rejects null and, with its default settings, empty or whitespace-only strings.
        /// StringLength(100) then caps the title at 100 characters.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(100)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Title {
            get {
                return this._title;
            }
            set {
                if ((this._title != value)) {
                    this.RaiseDataMemberChanging("Title");
                    this.ValidateProperty("Title", value);
                    this._title = value;
                    this.RaiseDataMemberChanged("Title");
                }
            }
        }

        /// <summary>
        /// Identity is the InterestGroupId field, boxed.
        /// </summary>
        public override object GetIdentity() {
            return this._interestGroupId;
        }

        /// <summary>
        /// Returns Title directly, so a new instance whose title was never set yields null rather
        /// than a placeholder.
        /// </summary>
        public override string ToString() {
            return this.Title;
        }
    }

    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministr" +
        "ator.Weekly")]
    public sealed class JobInvoiceAccrualData : global::System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// The dates in this type are nullable, so null marks a date not yet set, separate from any
        /// real DateTime.
        /// </summary>
        private System.Nullable<System.DateTime> _approveDate;
        
        private System.Nullable<int> _approvedBy;
        
        private string _approvedByName;
        
        /// <summary>
        /// Backs CalculationDate. Like the other dates here, it compares only by ticks in its
        /// setter.
        /// </summary>
        private System.Nullable<System.DateTime> _calculationDate;
        
        private string _calculationType;
        
        private System.Nullable<int> _compId;
        
        private string _createdBy;
        
        private System.Nullable<int> _createdResourceId;
        
        private int _jobInvoiceAccrualId;
        
        private System.Nullable<int> _journalNumber;
        
        private System.Nullable<System.DateTime> _postDate;
        
        private System.Nullable<int> _respiteDays;
        
        private System.Nullable<int> _statusId;
        
        private string _statusText;

        public JobInvoiceAccrualData()
                : base()
        {
        }

        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> ApproveDate {
            get {
                return this._approveDate;
            }
            set {
                // Lifted DateTime equality compares ticks only and ignores DateTimeKind. Assigning
                // the same instant with a different Kind is treated as unchanged, and the stored
                // Kind is kept.
                if ((this._approveDate != value)) {
                    this.RaiseDataMemberChanging("ApproveDate");
                    this.ValidateProperty("ApproveDate", value);
                    this._approveDate = value;
                    this.RaiseDataMemberChanged("ApproveDate");
                }
            }
        }

        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ApprovedBy {
            get {
                return this._approvedBy;
            }
            set {
                // Nullable int comparison. Null to a number, a number to null, and one number to
                // another all count as changes.
                if ((this._approvedBy != value)) {
                    this.RaiseDataMemberChanging("ApprovedBy");
                    this.ValidateProperty("ApprovedBy", value);
                    this._approvedBy = value;
                    this.RaiseDataMemberChanged("ApprovedBy");
                }
            }
        }

        /// <summary>
        /// Required applies to this display name even though the matching ApprovedBy id is
        /// nullable. With the default settings, null, empty and whitespace-only names fail
        /// validation.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ApprovedByName {
            get {
                return this._approvedByName;
            }
            set {
                if ((this._approvedByName != value)) {
                    this.RaiseDataMemberChanging("ApprovedByName");
                    this.ValidateProperty("ApprovedByName", value);
                    this._approvedByName = value;
                    this.RaiseDataMemberChanged("ApprovedByName");
                }
            }
        }

        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> CalculationDate {
            get {
                return this._calculationDate;
            }
            set {
                if ((this._calculationDate != value)) {
                    this.RaiseDataMemberChanging("CalculationDate");
                    this.ValidateProperty("CalculationDate", value);
                    this._calculationDate = value;
                    this.RaiseDataMemberChanged("CalculationDate");
                }
            }
        }

        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CalculationType {
            get {
                return this._calculationType;
            }
            set {
                // Value-based string comparison. CalculationType carries no Required or length
                // attribute, so null and any length pass validation here.
                if ((this._calculationType != value)) {
                    this.RaiseDataMemberChanging("CalculationType");
                    this.ValidateProperty("CalculationType", value);
                    this._calculationType = value;
                    this.RaiseDataMemberChanged("CalculationType");
                }
            }
        }

        /// <summary>
        /// In this type CompId is nullable, unlike the non-nullable int CompId in
        /// DebtorReminderText.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> CompId {
            get {
                return this._compId;
            }
            set {
                if ((this._compId != value)) {
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }

        /// <summary>
        /// Required, so null, empty or whitespace-only values fail when ValidateProperty runs in
        /// the setter.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CreatedBy {
            get {
                return this._createdBy;
            }
            set {
                if ((this._createdBy != value)) {
                    this.RaiseDataMemberChanging("CreatedBy");
                    this.ValidateProperty("CreatedBy", value);
                    this._createdBy = value;
                    this.RaiseDataMemberChanged("CreatedBy");
                }
            }
        }

        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> CreatedResourceId {
            get {
                return this._createdResourceId;
            }
            set {
                if ((this._createdResourceId != value)) {
                    this.RaiseDataMemberChanging("CreatedResourceId");
                    this.ValidateProperty("CreatedResourceId", value);
                    this._createdResourceId = value;
                    this.RaiseDataMemberChanged("CreatedResourceId");
                }
            }
        }

        /// <summary>
        /// Key of the accrual record, database-generated and only initially editable, like
        /// DebtorReminderTextId.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int JobInvoiceAccrualId {
            get {
                return this._jobInvoiceAccrualId;
            }
            set {
                if ((this._jobInvoiceAccrualId != value)) {
                    // As with the other keys, no changing notification precedes the store. Only
                    // property-changed is raised afterwards.
                    this.ValidateProperty("JobInvoiceAccrualId", value);
                    this._jobInvoiceAccrualId = value;
                    this.RaisePropertyChanged("JobInvoiceAccrualId");
                }
            }
        }

        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> JournalNumber {
            get {
                return this._journalNumber;
            }
            set {
                // Null and 0 are distinct here. Assigning 0 over null raises the full changing,
                // validation and changed sequence.
                if ((this._journalNumber != value)) {
                    this.RaiseDataMemberChanging("JournalNumber");
                    this.ValidateProperty("JournalNumber", value);
                    this._journalNumber = value;
                    this.RaiseDataMemberChanged("JournalNumber");
                }
            }
        }

        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> PostDate {
            get {
                return this._postDate;
            }
            set {
                if ((this._postDate != value)) {
                    this.RaiseDataMemberChanging("PostDate");
                    this.ValidateProperty("PostDate", value);
                    this._postDate = value;
                    this.RaiseDataMemberChanged("PostDate");
                }
            }
        }

        /// <summary>
        /// Nullable count of days. Null (no value) is kept apart from 0, and the setter treats a
        /// move between them as a change.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> RespiteDays {
            get {
                return this._respiteDays;
            }
            set {
                if ((this._respiteDays != value)) {
                    this.RaiseDataMemberChanging("RespiteDays");
                    this.ValidateProperty("RespiteDays", value);
                    this._respiteDays = value;
                    this.RaiseDataMemberChanged("RespiteDays");
                }
            }
        }

        /// <summary>
        /// StatusId is nullable while StatusText below is required, so the id may be absent even
        /// when validation demands text.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> StatusId {
            get {
                return this._statusId;
            }
            set {
                if ((this._statusId != value)) {
                    this.RaiseDataMemberChanging("StatusId");
                    this.ValidateProperty("StatusId", value);
                    this._statusId = value;
                    this.RaiseDataMemberChanged("StatusId");
                }
            }
        }

        /// <summary>
        /// Required, so null, empty or whitespace-only values fail validation.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string StatusText {
            get {
                return this._statusText;
            }
            set {
                if ((this._statusText != value)) {
                    this.RaiseDataMemberChanging("StatusText");
                    this.ValidateProperty("StatusText", value);
                    this._statusText = value;
                    this.RaiseDataMemberChanged("StatusText");
                }
            }
        }

        /// <summary>
        /// Returns the JobInvoiceAccrualId field boxed, which is 0 until a key value has been
        /// assigned.
        /// </summary>
        public override object GetIdentity() {
            return this._jobInvoiceAccrualId;
        }
    }
}
