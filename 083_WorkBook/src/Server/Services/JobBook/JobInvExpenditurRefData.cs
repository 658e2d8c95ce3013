/*
 * Holds one row of job invoice expenditure reference data on the client as a WCF RIA Services
 * entity, with 23 data-member properties over private fields and JobInvExpId as the key. Each
 * non-key setter does nothing when the new value equals the stored one. Otherwise it calls the
 * Changing partial hook, raises the data-member-changing notice, validates, stores the value,
 * raises the data-member-changed notice and then calls the Changed hook. The key setter leaves out
 * the two data-member notices and raises a plain property change instead. GetIdentity returns the
 * key field for the framework's identity tracking.
 */
namespace WorkBook.Server.Services.JobBook {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'JobInvExpenditurRefData' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook")]
    public sealed partial class JobInvExpenditurRefData : Entity {
        
        /// <summary>
        /// The nullable int fields keep null apart from 0, so the setters treat a change from null
        /// to 0 as a real change.
        /// </summary>
        private System.Nullable<int> _activityId;
        
        /// <summary>
        /// A decimal keeps its scale, but the setter compares by value. With 5m stored, assigning
        /// 5.00m counts as equal, so 5m stays in the field and nothing is raised.
        /// </summary>
        private System.Nullable<decimal> _amount;
        
        private System.Nullable<decimal> _amtSelected;
        
        /// <summary>
        /// Strings start as null, and the setters compare them by content, so assigning an equal
        /// string from another source is ignored.
        /// </summary>
        private string _currencyCode;
        
        /// <summary>
        /// Bool fields start as false and non-nullable int fields start as 0 until a setter or
        /// deserialisation assigns them.
        /// </summary>
        private bool _doInvoice;
        
        private string _expDescr;
        
        private int _expType;
        
        private string _expTypeText;
        
        private int _invId;
        
        private bool _isBillable;
        
        private bool _isLock;
        
        private bool _isSelected;
        
        private int _jobId;
        
        /// <summary>
        /// This is the backing field of the entity key, and GetIdentity returns it directly. It
        /// holds 0 until a value is assigned.
        /// </summary>
        private int _jobInvExpId;
        
        private System.Nullable<decimal> _quantity;
        
        private int _refId;
        
        private System.Nullable<int> _refJournNo;
        
        private string _refJournNoText;
        
        /// <summary>
        /// Nullable DateTime equality compares ticks and ignores DateTimeKind, so the same instant
        /// relabelled as Utc or Local counts as unchanged.
        /// </summary>
        private System.Nullable<System.DateTime> _refRegDate;
        
        private string _refSourceName;
        
        private string _taskDescription;
        
        private System.Nullable<int> _taskId;
        
        private System.Nullable<int> _taxCodeId;
        #region Extensibility Method Definitions
        partial void OnCreated();
        partial void ActivityIdChanging(System.Nullable<int> value);
        partial void ActivityIdChanged();
        partial void AmountChanging(System.Nullable<decimal> value);
        partial void AmountChanged();
        partial void AmtSelectedChanging(System.Nullable<decimal> value);
        partial void AmtSelectedChanged();
        partial void CurrencyCodeChanging(string value);
        partial void CurrencyCodeChanged();
        partial void DoInvoiceChanging(bool value);
        partial void DoInvoiceChanged();
        partial void ExpDescrChanging(string value);
        partial void ExpDescrChanged();
        partial void ExpTypeChanging(int value);
        partial void ExpTypeChanged();
        partial void ExpTypeTextChanging(string value);
        partial void ExpTypeTextChanged();
        partial void InvIdChanging(int value);
        partial void InvIdChanged();
        partial void IsBillableChanging(bool value);
        partial void IsBillableChanged();
        partial void IsLockChanging(bool value);
        partial void IsLockChanged();
        partial void IsSelectedChanging(bool value);
        partial void IsSelectedChanged();
        partial void JobIdChanging(int value);
        partial void JobIdChanged();
        partial void JobInvExpIdChanging(int value);
        partial void JobInvExpIdChanged();
        partial void QuantityChanging(System.Nullable<decimal> value);
        partial void QuantityChanged();
        partial void RefIdChanging(int value);
        partial void RefIdChanged();
        partial void RefJournNoChanging(System.Nullable<int> value);
        partial void RefJournNoChanged();
        partial void RefJournNoTextChanging(string value);
        partial void RefJournNoTextChanged();
        partial void RefRegDateChanging(System.Nullable<System.DateTime> value);
        partial void RefRegDateChanged();
        partial void RefSourceNameChanging(string value);
        partial void RefSourceNameChanged();
        partial void TaskDescriptionChanging(string value);
        partial void TaskDescriptionChanged();
        partial void TaskIdChanging(System.Nullable<int> value);
        partial void TaskIdChanged();
        partial void TaxCodeIdChanging(System.Nullable<int> value);
        partial void TaxCodeIdChanged();
        #endregion
        /// <summary>
        /// OnCreated is the constructor's only step, and at that point every field still holds its
        /// type default: null, 0 or false.
        /// </summary>
        public JobInvExpenditurRefData() {
            this.OnCreated();
        }
        
        /// <summary>
        /// DataMember puts the value on the wire. RoundtripOriginal keeps the original value so it
        /// can be sent back on submit, and ConcurrencyCheck marks it for optimistic concurrency
        /// comparison. Every property in this class carries all three attributes, including the
        /// key.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> ActivityId {
            get {
                return this._activityId;
            }
            set {
                // The nullable comparison is lifted. Null against null is equal and skips the
                // whole block, while null against 7, or 7 against null, differs. For example, with
                // ActivityId null, setting 7 runs the hook, the changing notice, validation, the
                // store of 7, the changed notice and the hook; setting 7 again does nothing.
                if ((this._activityId != value)) {
                    this.ActivityIdChanging(value);
                    // The changing notice is raised before the assignment, so change tracking runs
                    // while the old value is still in the field.
                    this.RaiseDataMemberChanging("ActivityId");
                    // Validation checks the incoming value against this property's attributes
                    // before it is stored.
                    this.ValidateProperty("ActivityId", value);
                    this._activityId = value;
                    // The changed notice follows the assignment, so listeners that read ActivityId
                    // see the new value.
                    this.RaiseDataMemberChanged("ActivityId");
                    this.ActivityIdChanged();
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> Amount {
            get {
                return this._amount;
            }
            set {
                // For example, with Amount at 12.50m, assigning 12.5m is equal by value and
                // skipped, while assigning null is a change and raises the full sequence.
                if ((this._amount != value)) {
                    this.AmountChanging(value);
                    this.RaiseDataMemberChanging("Amount");
                    this.ValidateProperty("Amount", value);
                    this._amount = value;
                    this.RaiseDataMemberChanged("Amount");
                    this.AmountChanged();
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> AmtSelected {
            get {
                return this._amtSelected;
            }
            set {
                if ((this._amtSelected != value)) {
                    this.AmtSelectedChanging(value);
                    this.RaiseDataMemberChanging("AmtSelected");
                    this.ValidateProperty("AmtSelected", value);
                    this._amtSelected = value;
                    this.RaiseDataMemberChanged("AmtSelected");
                    this.AmtSelectedChanged();
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string CurrencyCode {
            get {
                return this._currencyCode;
            }
            set {
                // String inequality is ordinal and exact: "ABC" and "abc" differ, and so do null
                // and the empty string, so switching between them raises the full sequence.
                if ((this._currencyCode != value)) {
                    this.CurrencyCodeChanging(value);
                    this.RaiseDataMemberChanging("CurrencyCode");
                    this.ValidateProperty("CurrencyCode", value);
                    this._currencyCode = value;
                    this.RaiseDataMemberChanged("CurrencyCode");
                    this.CurrencyCodeChanged();
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool DoInvoice {
            get {
                return this._doInvoice;
            }
            set {
                // A bool can only flip, so each accepted assignment toggles DoInvoice, and setting
                // the current value is ignored.
                if ((this._doInvoice != value)) {
                    this.DoInvoiceChanging(value);
                    this.RaiseDataMemberChanging("DoInvoice");
                    this.ValidateProperty("DoInvoice", value);
                    this._doInvoice = value;
                    this.RaiseDataMemberChanged("DoInvoice");
                    this.DoInvoiceChanged();
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string ExpDescr {
            get {
                return this._expDescr;
            }
            set {
                if ((this._expDescr != value)) {
                    this.ExpDescrChanging(value);
                    this.RaiseDataMemberChanging("ExpDescr");
                    this.ValidateProperty("ExpDescr", value);
                    this._expDescr = value;
                    this.RaiseDataMemberChanged("ExpDescr");
                    this.ExpDescrChanged();
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int ExpType {
            get {
                return this._expType;
            }
            set {
                // On a new entity ExpType is already 0, so setting it to 0 raises no notice and
                // calls no hook.
                if ((this._expType != value)) {
                    this.ExpTypeChanging(value);
                    this.RaiseDataMemberChanging("ExpType");
                    this.ValidateProperty("ExpType", value);
                    this._expType = value;
                    this.RaiseDataMemberChanged("ExpType");
                    this.ExpTypeChanged();
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string ExpTypeText {
            get {
                return this._expTypeText;
            }
            set {
                if ((this._expTypeText != value)) {
                    this.ExpTypeTextChanging(value);
                    this.RaiseDataMemberChanging("ExpTypeText");
                    this.ValidateProperty("ExpTypeText", value);
                    this._expTypeText = value;
                    this.RaiseDataMemberChanged("ExpTypeText");
                    this.ExpTypeTextChanged();
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int InvId {
            get {
                return this._invId;
            }
            set {
                // InvId is an ordinary tracked member in this class, and changing it goes through
                // the data-member notices; the key is JobInvExpId.
                if ((this._invId != value)) {
                    this.InvIdChanging(value);
                    this.RaiseDataMemberChanging("InvId");
                    this.ValidateProperty("InvId", value);
                    this._invId = value;
                    this.RaiseDataMemberChanged("InvId");
                    this.InvIdChanged();
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool IsBillable {
            get {
                return this._isBillable;
            }
            set {
                if ((this._isBillable != value)) {
                    this.IsBillableChanging(value);
                    this.RaiseDataMemberChanging("IsBillable");
                    this.ValidateProperty("IsBillable", value);
                    this._isBillable = value;
                    this.RaiseDataMemberChanged("IsBillable");
                    this.IsBillableChanged();
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool IsLock {
            get {
                return this._isLock;
            }
            set {
                // Like the other bools, IsLock only raises its notices when the value actually
                // flips. The setter applies no other rule to it.
                if ((this._isLock != value)) {
                    this.IsLockChanging(value);
                    this.RaiseDataMemberChanging("IsLock");
                    this.ValidateProperty("IsLock", value);
                    this._isLock = value;
                    this.RaiseDataMemberChanged("IsLock");
                    this.IsLockChanged();
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool IsSelected {
            get {
                return this._isSelected;
            }
            set {
                if ((this._isSelected != value)) {
                    this.IsSelectedChanging(value);
                    this.RaiseDataMemberChanging("IsSelected");
                    this.ValidateProperty("IsSelected", value);
                    this._isSelected = value;
                    this.RaiseDataMemberChanged("IsSelected");
                    this.IsSelectedChanged();
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int JobId {
            get {
                return this._jobId;
            }
            set {
                if ((this._jobId != value)) {
                    this.JobIdChanging(value);
                    this.RaiseDataMemberChanging("JobId");
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaiseDataMemberChanged("JobId");
                    this.JobIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Key makes this property the entity key. Editable(false, AllowInitialValue=true) lets it
        /// receive a first value but marks it as not editable after that, and the setter's
        /// ValidateProperty call is where this property's attributes are checked.
        /// </summary>
        [Key()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int JobInvExpId {
            get {
                return this._jobInvExpId;
            }
            set {
                if ((this._jobInvExpId != value)) {
                    this.JobInvExpIdChanging(value);
                    // This setter has no RaiseDataMemberChanging before the write and no
                    // RaiseDataMemberChanged after it, unlike every other setter here.
                    this.ValidateProperty("JobInvExpId", value);
                    this._jobInvExpId = value;
                    // A plain property-changed notice tells bindings that the key changed without
                    // going through the data-member change-tracking calls.
                    this.RaisePropertyChanged("JobInvExpId");
                    this.JobInvExpIdChanged();
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> Quantity {
            get {
                return this._quantity;
            }
            set {
                // Null and 0 differ here: clearing a Quantity of 0 to null is a change and raises
                // the full sequence.
                if ((this._quantity != value)) {
                    this.QuantityChanging(value);
                    this.RaiseDataMemberChanging("Quantity");
                    this.ValidateProperty("Quantity", value);
                    this._quantity = value;
                    this.RaiseDataMemberChanged("Quantity");
                    this.QuantityChanged();
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int RefId {
            get {
                return this._refId;
            }
            set {
                if ((this._refId != value)) {
                    this.RefIdChanging(value);
                    this.RaiseDataMemberChanging("RefId");
                    this.ValidateProperty("RefId", value);
                    this._refId = value;
                    this.RaiseDataMemberChanged("RefId");
                    this.RefIdChanged();
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> RefJournNo {
            get {
                return this._refJournNo;
            }
            set {
                // Each setter writes only its own field, so setting RefJournNo leaves
                // RefJournNoText as it was, and keeping the two in step is up to the caller.
                if ((this._refJournNo != value)) {
                    this.RefJournNoChanging(value);
                    this.RaiseDataMemberChanging("RefJournNo");
                    this.ValidateProperty("RefJournNo", value);
                    this._refJournNo = value;
                    this.RaiseDataMemberChanged("RefJournNo");
                    this.RefJournNoChanged();
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string RefJournNoText {
            get {
                return this._refJournNoText;
            }
            set {
                // Changing this text raises notices only for RefJournNoText, never for RefJournNo.
                if ((this._refJournNoText != value)) {
                    this.RefJournNoTextChanging(value);
                    this.RaiseDataMemberChanging("RefJournNoText");
                    this.ValidateProperty("RefJournNoText", value);
                    this._refJournNoText = value;
                    this.RaiseDataMemberChanged("RefJournNoText");
                    this.RefJournNoTextChanged();
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<System.DateTime> RefRegDate {
            get {
                return this._refRegDate;
            }
            set {
                // For example, assigning a RefRegDate with the same ticks but a different Kind is
                // equal and skipped, so the stored Kind stays as it was.
                if ((this._refRegDate != value)) {
                    this.RefRegDateChanging(value);
                    this.RaiseDataMemberChanging("RefRegDate");
                    this.ValidateProperty("RefRegDate", value);
                    this._refRegDate = value;
                    this.RaiseDataMemberChanged("RefRegDate");
                    this.RefRegDateChanged();
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string RefSourceName {
            get {
                return this._refSourceName;
            }
            set {
                if ((this._refSourceName != value)) {
                    this.RefSourceNameChanging(value);
                    this.RaiseDataMemberChanging("RefSourceName");
                    this.ValidateProperty("RefSourceName", value);
                    this._refSourceName = value;
                    this.RaiseDataMemberChanged("RefSourceName");
                    this.RefSourceNameChanged();
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string TaskDescription {
            get {
                return this._taskDescription;
            }
            set {
                if ((this._taskDescription != value)) {
                    this.TaskDescriptionChanging(value);
                    this.RaiseDataMemberChanging("TaskDescription");
                    this.ValidateProperty("TaskDescription", value);
                    this._taskDescription = value;
                    this.RaiseDataMemberChanged("TaskDescription");
                    this.TaskDescriptionChanged();
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> TaskId {
            get {
                return this._taskId;
            }
            set {
                // TaskId and TaskDescription are set independently, and neither setter reads or
                // updates the other field.
                if ((this._taskId != value)) {
                    this.TaskIdChanging(value);
                    this.RaiseDataMemberChanging("TaskId");
                    this.ValidateProperty("TaskId", value);
                    this._taskId = value;
                    this.RaiseDataMemberChanged("TaskId");
                    this.TaskIdChanged();
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> TaxCodeId {
            get {
                return this._taxCodeId;
            }
            set {
                // TaxCodeId follows the same nullable rules as the other nullable ints: only a
                // move between null and a number, or between two different numbers, runs the
                // sequence.
                if ((this._taxCodeId != value)) {
                    this.TaxCodeIdChanging(value);
                    this.RaiseDataMemberChanging("TaxCodeId");
                    this.ValidateProperty("TaxCodeId", value);
                    this._taxCodeId = value;
                    this.RaiseDataMemberChanged("TaxCodeId");
                    this.TaxCodeIdChanged();
                }
            }
        }

        /// <summary>
        /// Returns the backing field boxed as an object. A new entity reports 0 until JobInvExpId
        /// is assigned, so unsaved instances that all keep 0 report the same identity.
        /// </summary>
        public override object GetIdentity() {
            return _jobInvExpId;
        }
    }
}
