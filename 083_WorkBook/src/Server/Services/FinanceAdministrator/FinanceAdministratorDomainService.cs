/*
 * Holds client-side finance entities built on the RIA Services Entity base, which tracks,
 * validates and serializes them by data contract. Every property setter runs the same steps:
 * compare the new value with the backing field, stop if they are equal, validate, store, then
 * notify. Key and read-only members notify through RaisePropertyChanged only. The other members
 * bracket the write with RaiseDataMemberChanging and RaiseDataMemberChanged, which the base class
 * uses for change tracking. Each class returns its key from GetIdentity so a container can tell
 * instances apart, and two classes override ToString for display text.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Server.CustomAttributes;

namespace WorkBook.Server.Services.FinanceAdministrator
{
    /// <summary>
    /// The 'JobInvExpenditurRefInvoiceListResult' class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator")]
    [WorkBook.Server.CustomAttributes.GridDefaultVisibility(false)]
    public sealed class JobInvExpenditurRefInvoiceListResult : Entity
    {
        /// <summary>
        /// Sets no fields, so each keeps its default until it is assigned or deserialized:
        /// JobInvExpId is 0, the nullable and string members are null, and Color is false.
        /// </summary>
        public JobInvExpenditurRefInvoiceListResult()
        {
        }

        /// <summary>
        /// Gets or sets the '_aid' value.
        /// </summary>
        [ColumnDisplayIndex(4)]
        [WorkBook.Server.CustomAttributes.ColumnHeaderAttribute("Activity")]
        [DataMember()]
        [Editable(false)]
        [ReadOnly(true)]
        public global::System.Nullable<int> AID {
            get {
                return this._aid;
            }
            set {
                // The comparison on Nullable<int> is lifted. Null against null counts as equal and
                // skips the whole body, and null against 5 counts as a change. Skipping equal
                // values means no validation or notification runs when nothing changed.
                if ((this._aid != value))
                {
                    // Runs before the field is written, so the validation attributes check the
                    // incoming value while the field still holds the previous one.
                    this.ValidateProperty("AID", value);
                    this._aid = value;
                    // This member is read-only, so it raises only PropertyChanged, unlike TaskId
                    // further down. Bindings are told of the new value, but the data-member change
                    // pair is never raised for it.
                    this.RaisePropertyChanged("AID");
                }
            }
        }
        private global::System.Nullable<int> _aid;

        /// <summary>
        /// Gets or sets the '_amount' value.
        /// </summary>
        [ColumnDisplayIndex(8)]
        [ReadOnly(true)]
        [WorkBook.Server.CustomAttributes.ColumnHeaderAttribute("Amount")]
        [DataMember()]
        [Editable(false)]
        public global::System.Nullable<decimal> Amount {
            get {
                return this._amount;
            }
            set {
                // Decimal equality ignores scale. Assigning 2.50m when the field holds 2.5m counts
                // as no change: nothing is validated or raised, and the stored value keeps its
                // original scale.
                if ((this._amount != value))
                {
                    this.ValidateProperty("Amount", value);
                    this._amount = value;
                    this.RaisePropertyChanged("Amount");
                }
            }
        }
        private global::System.Nullable<decimal> _amount;

        /// <summary>
        /// Gets or sets the '_color' value.
        /// </summary>
        [WorkBook.Server.CustomAttributes.ColumnHeaderAttribute("Color")]
        [ColumnDisplayIndex(9)]
        [ReadOnly(true)]
        [DataMember()]
        [Editable(false)]
        public bool Color {
            get {
                return this._color;
            }
            set {
                // Color is a plain bool and cannot be unset. Only a flip between true and false
                // passes this guard.
                if ((this._color != value))
                {
                    this.ValidateProperty("Color", value);
                    this._color = value;
                    this.RaisePropertyChanged("Color");
                }
            }
        }
        private bool _color;

        /// <summary>
        /// Gets or sets the '_expDescr' value.
        /// </summary>
        [ReadOnly(true)]
        [ColumnDisplayIndex(6)]
        [WorkBook.Server.CustomAttributes.ColumnHeaderAttribute("Description")]
        [WorkBook.Server.CustomAttributes.ColumnWidth("Auto", MaxWidth=double.PositiveInfinity)]
        [DataMember()]
        [Editable(false)]
        public string ExpDescr {
            get {
                return this._expDescr;
            }
            set {
                // String inequality compares content, not references, so an equal string built
                // elsewhere leaves the field alone. Null and "" do differ, so switching between
                // them counts as a change.
                if ((this._expDescr != value))
                {
                    this.ValidateProperty("ExpDescr", value);
                    this._expDescr = value;
                    this.RaisePropertyChanged("ExpDescr");
                }
            }
        }
        private string _expDescr;

        /// <summary>
        /// Gets or sets the '_expTypeText' value.
        /// </summary>
        [Editable(false)]
        [ReadOnly(true)]
        [ColumnDisplayIndex(0)]
        [WorkBook.Server.CustomAttributes.ColumnHeaderAttribute("Type")]
        [DataMember()]
        public string ExpTypeText {
            get {
                return this._expTypeText;
            }
            set {
                if ((this._expTypeText != value))
                {
                    this.ValidateProperty("ExpTypeText", value);
                    this._expTypeText = value;
                    this.RaisePropertyChanged("ExpTypeText");
                }
            }
        }
        private string _expTypeText;

        /// <summary>
        /// Gets or sets the '_invoiceStatus' value.
        /// </summary>
        [ReadOnly(true)]
        [ColumnDisplayIndex(10)]
        [WorkBook.Server.CustomAttributes.ColumnHeaderAttribute("Status")]
        [DataMember()]
        [Editable(false)]
        public string InvoiceStatus {
            get {
                return this._invoiceStatus;
            }
            set {
                if ((this._invoiceStatus != value))
                {
                    this.ValidateProperty("InvoiceStatus", value);
                    this._invoiceStatus = value;
                    this.RaisePropertyChanged("InvoiceStatus");
                }
            }
        }
        private string _invoiceStatus;

        /// <summary>
        /// Gets or sets the '_jobInvExpId' value.
        /// </summary>
        [ColumnVisible(false)]
        [RoundtripOriginal()]
        [Key()]
        [ReadOnly(true)]
        [WorkBook.Server.CustomAttributes.ColumnHeaderAttribute("JobInvExpId")]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        public int JobInvExpId {
            get {
                return this._jobInvExpId;
            }
            set {
                // This key carries Editable(false, AllowInitialValue=true), which permits only the
                // initial assignment. It still passes through ValidateProperty like every other
                // member, so those editability rules are applied to the new value there.
                if ((this._jobInvExpId != value))
                {
                    this.ValidateProperty("JobInvExpId", value);
                    this._jobInvExpId = value;
                    this.RaisePropertyChanged("JobInvExpId");
                }
            }
        }
        /// <summary>
        /// GetIdentity returns this field directly. Two instances that both hold 42 therefore
        /// report equal identities.
        /// </summary>
        private int _jobInvExpId;

        /// <summary>
        /// Gets or sets the '_quantity' value.
        /// </summary>
        [ReadOnly(true)]
        [ColumnDisplayIndex(7)]
        [WorkBook.Server.CustomAttributes.ColumnHeaderAttribute("Quantity")]
        [DataMember()]
        [Editable(false)]
        public global::System.Nullable<decimal> Quantity {
            get {
                return this._quantity;
            }
            set {
                // Quantity follows the same decimal rules as Amount: 3m and 3.000m compare equal
                // and raise nothing, while null and 0m differ.
                if ((this._quantity != value))
                {
                    this.ValidateProperty("Quantity", value);
                    this._quantity = value;
                    this.RaisePropertyChanged("Quantity");
                }
            }
        }
        private global::System.Nullable<decimal> _quantity;

        /// <summary>
        /// Gets or sets the '_refRegDate' value.
        /// </summary>
        [Editable(false)]
        [ReadOnly(true)]
        [ColumnDisplayIndex(3)]
        [WorkBook.Server.CustomAttributes.ColumnHeaderAttribute("Entry Date")]
        [DataMember()]
        public global::System.Nullable<System.DateTime> RefRegDate {
            get {
                return this._refRegDate;
            }
            set {
                // DateTime comparison looks only at ticks. A value with the same clock reading but
                // a different Kind, such as Local versus Utc, counts as unchanged and is not
                // stored.
                if ((this._refRegDate != value))
                {
                    this.ValidateProperty("RefRegDate", value);
                    this._refRegDate = value;
                    this.RaisePropertyChanged("RefRegDate");
                }
            }
        }
        private global::System.Nullable<System.DateTime> _refRegDate;

        /// <summary>
        /// Gets or sets the '_refSourceName' value.
        /// </summary>
        [ColumnDisplayIndex(1)]
        [Editable(false)]
        [ReadOnly(true)]
        [WorkBook.Server.CustomAttributes.ColumnHeaderAttribute("Source")]
        [DataMember()]
        public string RefSourceName {
            get {
                return this._refSourceName;
            }
            set {
                if ((this._refSourceName != value))
                {
                    this.ValidateProperty("RefSourceName", value);
                    this._refSourceName = value;
                    this.RaisePropertyChanged("RefSourceName");
                }
            }
        }
        private string _refSourceName;

        /// <summary>
        /// Gets or sets the '_taskDescription' value.
        /// </summary>
        [ReadOnly(true)]
        [ColumnDisplayIndex(5)]
        [WorkBook.Server.CustomAttributes.ColumnHeaderAttribute("Task")]
        [DataMember()]
        [Editable(false)]
        public string TaskDescription {
            get {
                return this._taskDescription;
            }
            set {
                if ((this._taskDescription != value))
                {
                    this.ValidateProperty("TaskDescription", value);
                    this._taskDescription = value;
                    this.RaisePropertyChanged("TaskDescription");
                }
            }
        }
        private string _taskDescription;

        /// <summary>
        /// Gets or sets the '_taskId' value.
        /// </summary>
        [DataMember()]
        public global::System.Nullable<int> TaskId {
            get {
                return this._taskId;
            }
            set {
                // TaskId is the only member of this class without Editable(false) or
                // ReadOnly(true). It takes the data-member path: the changing call comes before
                // validation and the changed call comes after the write.
                if ((this._taskId != value))
                {
                    // Raised while the old value is still in the field, so the base class sees the
                    // member's prior state before the new value is validated and stored.
                    this.RaiseDataMemberChanging("TaskId");
                    this.ValidateProperty("TaskId", value);
                    this._taskId = value;
                    this.RaiseDataMemberChanged("TaskId");
                }
            }
        }
        private global::System.Nullable<int> _taskId;

        /// <summary>
        /// Computes the identity of the current instance using the key fields
        /// </summary>
        public override object GetIdentity()
        {
            // Identity is the single key JobInvExpId, boxed as object. For example, two rows with
            // JobInvExpId 7 produce equal identities and are treated as the same entity by the set
            // that holds them.
            return this._jobInvExpId;
        }
    }

    /// <summary>
    /// The 'JobListUpdate' class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator")]
    public sealed class JobListUpdate : Entity
    {
        /// <summary>
        /// Both keys start at 0 and both strings start null. A new instance therefore fails the
        /// Required checks on CustomerName and JobName until they are set.
        /// </summary>
        public JobListUpdate()
        {
        }

        /// <summary>
        /// Gets or sets the '_customerId' value.
        /// </summary>
        [RoundtripOriginal()]
        [Key()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [ConcurrencyCheck()]
        public int CustomerId {
            get {
                return this._customerId;
            }
            set {
                // CustomerId is one half of the composite key. It also carries ConcurrencyCheck
                // and RoundtripOriginal, so its original value travels back with the entity on
                // update and takes part in the optimistic concurrency comparison.
                if ((this._customerId != value))
                {
                    this.ValidateProperty("CustomerId", value);
                    this._customerId = value;
                    this.RaisePropertyChanged("CustomerId");
                }
            }
        }
        private int _customerId;

        /// <summary>
        /// Gets or sets the '_customerName' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [Required()]
        [RoundtripOriginal()]
        public string CustomerName {
            get {
                return this._customerName;
            }
            set {
                // Required rejects null, empty and whitespace-only text, so assigning "" or "  "
                // fails validation for CustomerName. By then RaiseDataMemberChanging has already
                // been called for the member.
                if ((this._customerName != value))
                {
                    this.RaiseDataMemberChanging("CustomerName");
                    this.ValidateProperty("CustomerName", value);
                    this._customerName = value;
                    this.RaiseDataMemberChanged("CustomerName");
                }
            }
        }
        private string _customerName;

        /// <summary>
        /// Gets or sets the '_editDimDtlId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int EditDimDtlId {
            get {
                return this._editDimDtlId;
            }
            set {
                if ((this._editDimDtlId != value))
                {
                    // EditDimDtlId is not part of the key, so changing it never alters
                    // GetIdentity. Like the other non-key members of this class, it is
                    // round-tripped and concurrency-checked.
                    this.RaiseDataMemberChanging("EditDimDtlId");
                    this.ValidateProperty("EditDimDtlId", value);
                    this._editDimDtlId = value;
                    this.RaiseDataMemberChanged("EditDimDtlId");
                }
            }
        }
        private int _editDimDtlId;

        /// <summary>
        /// Gets or sets the '_jobId' value.
        /// </summary>
        [Key()]
        [ConcurrencyCheck()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        public int JobId {
            get {
                return this._jobId;
            }
            set {
                if ((this._jobId != value))
                {
                    // JobId is the second half of the composite key. It follows the same key path
                    // as CustomerId: validate, store, then raise only PropertyChanged.
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaisePropertyChanged("JobId");
                }
            }
        }
        private int _jobId;

        /// <summary>
        /// Gets or sets the '_jobName' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        public string JobName {
            get {
                return this._jobName;
            }
            set {
                // Same Required rule as CustomerName: null, empty or whitespace-only JobName fails
                // validation.
                if ((this._jobName != value))
                {
                    this.RaiseDataMemberChanging("JobName");
                    this.ValidateProperty("JobName", value);
                    this._jobName = value;
                    this.RaiseDataMemberChanged("JobName");
                }
            }
        }
        private string _jobName;

        /// <summary>
        /// Gets or sets the '_jobStatusId' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int JobStatusId {
            get {
                return this._jobStatusId;
            }
            set {
                // JobStatusId is an int with no range attribute, so any value, including 0 and
                // negatives, passes validation here.
                if ((this._jobStatusId != value))
                {
                    this.RaiseDataMemberChanging("JobStatusId");
                    this.ValidateProperty("JobStatusId", value);
                    this._jobStatusId = value;
                    this.RaiseDataMemberChanged("JobStatusId");
                }
            }
        }
        private int _jobStatusId;

        /// <summary>
        /// Computes the identity of the current instance using the key fields
        /// </summary>
        public override object GetIdentity()
        {
            // Combines both keys in CustomerId, JobId order. CustomerId 3 with JobId 17 matches
            // any other (3, 17) but not (17, 3), and neither field on its own identifies a row.
            return EntityKey.Create(this._customerId, this._jobId);
        }
    }

    /// <summary>
    /// The 'MaterialEntry' class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator")]
    public sealed class MaterialEntry : Entity
    {
        /// <summary>
        /// ID starts at 0, and its DatabaseGenerated(Identity) attribute marks it as a value the
        /// store assigns. PostDate starts at DateTime.MinValue, not null, because it is not
        /// nullable.
        /// </summary>
        public MaterialEntry()
        {
        }

        /// <summary>
        /// Gets or sets the '_id' value.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Key()]
        [RoundtripOriginal()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [ConcurrencyCheck()]
        public int ID {
            get {
                return this._id;
            }
            set {
                // ID is the key and also the identity. Its Editable(false, AllowInitialValue=true)
                // permits only the first assignment, so changes are limited to setting it from its
                // initial value.
                if ((this._id != value))
                {
                    this.ValidateProperty("ID", value);
                    this._id = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        private int _id;

        /// <summary>
        /// Gets or sets the '_jobID' value.
        /// </summary>
        [RoundtripOriginal()]
        [DataMember()]
        [ConcurrencyCheck()]
        public int JobID {
            get {
                return this._jobID;
            }
            set {
                // JobID is an ordinary tracked member, not part of the identity. Pointing an entry
                // at another job keeps the same identity, and RoundtripOriginal sends the old
                // JobID back for the concurrency check.
                if ((this._jobID != value))
                {
                    this.RaiseDataMemberChanging("JobID");
                    this.ValidateProperty("JobID", value);
                    this._jobID = value;
                    this.RaiseDataMemberChanged("JobID");
                }
            }
        }
        private int _jobID;

        /// <summary>
        /// Gets or sets the '_jobNavn' value.
        /// </summary>
        [Required()]
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(255)]
        public string JobNavn {
            get {
                return this._jobNavn;
            }
            set {
                // JobNavn is limited to 255 characters and is Required. A 255-character name
                // passes, a 256-character name fails, and null or empty also fails.
                if ((this._jobNavn != value))
                {
                    this.RaiseDataMemberChanging("JobNavn");
                    this.ValidateProperty("JobNavn", value);
                    this._jobNavn = value;
                    this.RaiseDataMemberChanged("JobNavn");
                }
            }
        }
        private string _jobNavn;

        /// <summary>
        /// Gets or sets the '_journNo' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public int JournNo {
            get {
                return this._journNo;
            }
            set {
                // JournNo is a plain int with no range attribute. It defaults to 0 on a new entry
                // and any value passes validation.
                if ((this._journNo != value))
                {
                    this.RaiseDataMemberChanging("JournNo");
                    this.ValidateProperty("JournNo", value);
                    this._journNo = value;
                    this.RaiseDataMemberChanged("JournNo");
                }
            }
        }
        private int _journNo;

        /// <summary>
        /// Gets or sets the '_matDate' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public global::System.Nullable<System.DateTime> MatDate {
            get {
                return this._matDate;
            }
            set {
                // MatDate is nullable, so clearing it from a date to null counts as a change and
                // is tracked. Two dates with equal ticks but different Kind count as equal.
                if ((this._matDate != value))
                {
                    this.RaiseDataMemberChanging("MatDate");
                    this.ValidateProperty("MatDate", value);
                    this._matDate = value;
                    this.RaiseDataMemberChanged("MatDate");
                }
            }
        }
        private global::System.Nullable<System.DateTime> _matDate;

        /// <summary>
        /// Gets or sets the '_matDescription' value.
        /// </summary>
        [StringLength(400)]
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string MatDescription {
            get {
                return this._matDescription;
            }
            set {
                // MatDescription has a 400-character limit but no Required. Null and "" pass, and
                // only text of 401 characters or more fails.
                if ((this._matDescription != value))
                {
                    this.RaiseDataMemberChanging("MatDescription");
                    this.ValidateProperty("MatDescription", value);
                    this._matDescription = value;
                    this.RaiseDataMemberChanged("MatDescription");
                }
            }
        }
        private string _matDescription;

        /// <summary>
        /// Gets or sets the '_matID' value.
        /// </summary>
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public global::System.Nullable<int> MatID {
            get {
                return this._matID;
            }
            set {
                if ((this._matID != value))
                {
                    this.RaiseDataMemberChanging("MatID");
                    this.ValidateProperty("MatID", value);
                    this._matID = value;
                    this.RaiseDataMemberChanged("MatID");
                }
            }
        }
        private global::System.Nullable<int> _matID;

        /// <summary>
        /// Gets or sets the '_postDate' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.DateTime PostDate {
            get {
                return this._postDate;
            }
            set {
                // PostDate cannot be null; a new entry holds DateTime.MinValue until assigned. The
                // tick-only DateTime comparison means assigning the same instant with another Kind
                // is ignored.
                if ((this._postDate != value))
                {
                    this.RaiseDataMemberChanging("PostDate");
                    this.ValidateProperty("PostDate", value);
                    this._postDate = value;
                    this.RaiseDataMemberChanged("PostDate");
                }
            }
        }
        private System.DateTime _postDate;

        /// <summary>
        /// Gets or sets the '_qty' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public global::System.Nullable<decimal> Qty {
            get {
                return this._qty;
            }
            set {
                // Decimal equality ignores scale here too: changing Qty from 1.5m to 1.50m raises
                // nothing.
                if ((this._qty != value))
                {
                    this.RaiseDataMemberChanging("Qty");
                    this.ValidateProperty("Qty", value);
                    this._qty = value;
                    this.RaiseDataMemberChanged("Qty");
                }
            }
        }
        private global::System.Nullable<decimal> _qty;

        /// <summary>
        /// Gets or sets the '_ressNavn' value.
        /// </summary>
        [StringLength(255)]
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        public string RessNavn {
            get {
                return this._ressNavn;
            }
            set {
                // RessNavn has the same rules as JobNavn: Required and at most 255 characters, so
                // null, empty or 256-character text fails.
                if ((this._ressNavn != value))
                {
                    this.RaiseDataMemberChanging("RessNavn");
                    this.ValidateProperty("RessNavn", value);
                    this._ressNavn = value;
                    this.RaiseDataMemberChanged("RessNavn");
                }
            }
        }
        private string _ressNavn;

        /// <summary>
        /// Gets or sets the '_updateDate' value.
        /// </summary>
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public global::System.Nullable<System.DateTime> UpdateDate {
            get {
                return this._updateDate;
            }
            set {
                // UpdateDate, UpdateResId and UpdateType are nullable, concurrency-checked and
                // round-tripped. Their original values go back with an update even when unchanged.
                if ((this._updateDate != value))
                {
                    this.RaiseDataMemberChanging("UpdateDate");
                    this.ValidateProperty("UpdateDate", value);
                    this._updateDate = value;
                    this.RaiseDataMemberChanged("UpdateDate");
                }
            }
        }
        private global::System.Nullable<System.DateTime> _updateDate;

        /// <summary>
        /// Gets or sets the '_updateResId' value.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public global::System.Nullable<int> UpdateResId {
            get {
                return this._updateResId;
            }
            set {
                if ((this._updateResId != value))
                {
                    this.RaiseDataMemberChanging("UpdateResId");
                    this.ValidateProperty("UpdateResId", value);
                    this._updateResId = value;
                    this.RaiseDataMemberChanged("UpdateResId");
                }
            }
        }
        private global::System.Nullable<int> _updateResId;

        /// <summary>
        /// Gets or sets the '_updateType' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public global::System.Nullable<int> UpdateType {
            get {
                return this._updateType;
            }
            set {
                if ((this._updateType != value))
                {
                    this.RaiseDataMemberChanging("UpdateType");
                    this.ValidateProperty("UpdateType", value);
                    this._updateType = value;
                    this.RaiseDataMemberChanged("UpdateType");
                }
            }
        }
        private global::System.Nullable<int> _updateType;

        /// <summary>
        /// Computes the identity of the current instance using the key fields
        /// </summary>
        public override object GetIdentity()
        {
            // Identity is ID alone. New instances all report 0 until ID is set, so their
            // identities are equal until then.
            return this._id;
        }
    }

    /// <summary>
    /// The 'MerchantCategoryCodeView' class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator")]
    public sealed class MerchantCategoryCodeView : Entity
    {
        /// <summary>
        /// MCC starts at 0 and Description starts null, which ToString renders as an empty string.
        /// </summary>
        public MerchantCategoryCodeView()
        {
        }

        /// <summary>
        /// Gets or sets the '_description' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string Description {
            get {
                return this._description;
            }
            set {
                if ((this._description != value))
                {
                    // Description is tracked through the data-member pair and has no length or
                    // Required rule, so any string, including null, passes validation.
                    this.RaiseDataMemberChanging("Description");
                    this.ValidateProperty("Description", value);
                    this._description = value;
                    this.RaiseDataMemberChanged("Description");
                }
            }
        }
        private string _description;

        /// <summary>
        /// Gets or sets the '_mCC' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int MCC {
            get {
                return this._mcc;
            }
            set {
                // MCC is both the key and the identity. It is written through ValidateProperty
                // under Editable(false, AllowInitialValue=true), which permits only the initial
                // assignment, and it raises only PropertyChanged.
                if ((this._mcc != value))
                {
                    this.ValidateProperty("MCC", value);
                    this._mcc = value;
                    this.RaisePropertyChanged("MCC");
                }
            }
        }
        private int _mcc;

        /// <summary>
        /// Computes the identity of the current instance using the key fields
        /// </summary>
        public override object GetIdentity()
        {
            // Returns the boxed MCC, so two views with MCC 5411 report equal identities.
            return this._mcc;
        }

        public override string ToString()
        {
            // Formats Description alone. string.Format turns a null argument into an empty string
            // instead of throwing: a null Description gives "", and "Grocery" gives "Grocery".
            return string.Format("{0}", this.Description);
        }
    }

    /// <summary>
    /// The 'PersonalExpenseArpAccount' class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator")]
    public sealed class PersonalExpenseArpAccount : Entity
    {
        /// <summary>
        /// ArpAccId starts at 0 and both strings start null. A new account therefore fails the
        /// Required checks on ArpAccName and ArpAccNo until they are set.
        /// </summary>
        public PersonalExpenseArpAccount()
        {
        }

        /// <summary>
        /// Gets or sets the '_arpAccId' value.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [RoundtripOriginal()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [ConcurrencyCheck()]
        public int ArpAccId {
            get {
                return this._arpAccId;
            }
            set {
                if ((this._arpAccId != value))
                {
                    // ArpAccId is store-generated (DatabaseGenerated Identity), keyed and
                    // concurrency-checked. Its Editable(false, AllowInitialValue=true) permits
                    // only the first assignment.
                    this.ValidateProperty("ArpAccId", value);
                    this._arpAccId = value;
                    this.RaisePropertyChanged("ArpAccId");
                }
            }
        }
        private int _arpAccId;

        /// <summary>
        /// Gets or sets the '_arpAccName' value.
        /// </summary>
        [StringLength(255)]
        [DataMember()]
        [ConcurrencyCheck()]
        [Required()]
        [RoundtripOriginal()]
        public string ArpAccName {
            get {
                return this._arpAccName;
            }
            set {
                if ((this._arpAccName != value))
                {
                    this.RaiseDataMemberChanging("ArpAccName");
                    // ArpAccName is Required with a 255-character limit. Null, empty or
                    // whitespace-only text fails, and so does text longer than 255 characters.
                    this.ValidateProperty("ArpAccName", value);
                    this._arpAccName = value;
                    this.RaiseDataMemberChanged("ArpAccName");
                }
            }
        }
        private string _arpAccName;

        /// <summary>
        /// Gets or sets the '_arpAccNo' value.
        /// </summary>
        [Required()]
        [StringLength(50)]
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public string ArpAccNo {
            get {
                return this._arpAccNo;
            }
            set {
                if ((this._arpAccNo != value))
                {
                    this.RaiseDataMemberChanging("ArpAccNo");
                    // ArpAccNo has a tighter limit of 50 characters. A 50-character number passes,
                    // a 51-character number fails, and null or empty also fails because of
                    // Required.
                    this.ValidateProperty("ArpAccNo", value);
                    this._arpAccNo = value;
                    this.RaiseDataMemberChanged("ArpAccNo");
                }
            }
        }
        private string _arpAccNo;

        /// <summary>
        /// Gets or sets the '_arpAccType' value.
        /// </summary>
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public int ArpAccType {
            get {
                return this._arpAccType;
            }
            set {
                if ((this._arpAccType != value))
                {
                    this.RaiseDataMemberChanging("ArpAccType");
                    // ArpAccType and CompId are ints with no range attribute. Any value passes
                    // validation, and 0 is the default on a new instance.
                    this.ValidateProperty("ArpAccType", value);
                    this._arpAccType = value;
                    this.RaiseDataMemberChanged("ArpAccType");
                }
            }
        }
        private int _arpAccType;

        /// <summary>
        /// Gets or sets the '_compId' value.
        /// </summary>
        [RoundtripOriginal()]
        [DataMember()]
        [ConcurrencyCheck()]
        public int CompId {
            get {
                return this._compId;
            }
            set {
                if ((this._compId != value))
                {
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }
        private int _compId;

        /// <summary>
        /// Gets or sets the '_crIsEmployee' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool CrIsEmployee {
            get {
                return this._crIsEmployee;
            }
            set {
                if ((this._crIsEmployee != value))
                {
                    // Like IsBlocked, this flag is a plain bool. Only a true/false flip passes the
                    // guard and reaches change tracking.
                    this.RaiseDataMemberChanging("CrIsEmployee");
                    this.ValidateProperty("CrIsEmployee", value);
                    this._crIsEmployee = value;
                    this.RaiseDataMemberChanged("CrIsEmployee");
                }
            }
        }
        private bool _crIsEmployee;

        /// <summary>
        /// Gets or sets the '_isBlocked' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool IsBlocked {
            get {
                return this._isBlocked;
            }
            set {
                if ((this._isBlocked != value))
                {
                    this.RaiseDataMemberChanging("IsBlocked");
                    this.ValidateProperty("IsBlocked", value);
                    this._isBlocked = value;
                    this.RaiseDataMemberChanged("IsBlocked");
                }
            }
        }
        private bool _isBlocked;

        /// <summary>
        /// Computes the identity of the current instance using the key fields
        /// </summary>
        public override object GetIdentity()
        {
            // Identity is ArpAccId alone, so two accounts with the same store-assigned id compare
            // as the same entity.
            return this._arpAccId;
        }

        public override string ToString()
        {
            // Joins number and name with " - ". ArpAccNo "4010" and ArpAccName "Travel" give "4010
            // - Travel". A null part becomes empty, so an account with no name yet shows as "4010
            // - ".
            return string.Format("{0} - {1}", this.ArpAccNo, this.ArpAccName);
        }
    }
}
