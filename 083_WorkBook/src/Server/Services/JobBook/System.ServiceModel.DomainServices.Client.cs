/*
 * Defines the client-side data types for the job book service: two keyless ComplexObject results
 * that carry IDs and a message, and three Entity types with keys. Each non-key setter runs the
 * same steps in order: an equality guard, RaiseDataMemberChanging, ValidateProperty, the field
 * write, then RaiseDataMemberChanged. Assigning an unchanged value therefore raises nothing and
 * validates nothing. Each entity reports its identity through GetIdentity, and JobFolder's
 * identity is built from two key values. JobFakturaPhase reaches its JobInvoiceAct children
 * through a collection that is built on first read and filtered by phase number.
 */
namespace WorkBook.Server.Services.JobBook {
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.Windows;
    using System.Windows.Controls;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    /// <summary>
    /// A keyless result holding only a job ID and a message. As a ComplexObject it has no key and
    /// no GetIdentity. All five types in this file use the same DataContract namespace. The data
    /// contract serializer maps members only when that namespace matches the one the data was
    /// written with.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook")]
    public sealed class JobCreateResult : ComplexObject {
        
        /// <summary>
        /// Stays 0 until JobId is assigned by deserialization or by a caller.
        /// </summary>
        private int _jobId;
        
        private string _message;
        
        /// <summary>
        /// Unlike the entity types below, this constructor calls no OnCreated hook, so JobId starts
        /// at 0 and Message starts at null.
        /// </summary>
        public JobCreateResult() {
        }
        
        [DataMemberAttribute()]
        public int JobId {
            get {
                return this._jobId;
            }
            set {
                // The guard makes assigning the current value a no-op, with no events and no
                // validation. Otherwise the field is written only after ValidateProperty has run
                // on the incoming value, so during validation the getter still returns the old
                // value. RaiseDataMemberChanged comes last.
                if ((this._jobId != value)) {
                    this.RaiseDataMemberChanging("JobId");
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaiseDataMemberChanged("JobId");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string Message {
            get {
                return this._message;
            }
            set {
                // String inequality compares contents, so an equal string held in a different
                // instance is treated as no change. Assigning null over null is also a no-op.
                if ((this._message != value)) {
                    this.RaiseDataMemberChanging("Message");
                    this.ValidateProperty("Message", value);
                    this._message = value;
                    this.RaiseDataMemberChanged("Message");
                }
            }
        }
    }
    
    /// <summary>
    /// A keyless result that holds original and new ID fields side by side, together with a JobIds
    /// array and a message. Nothing in this type ties the arrays together, for example by requiring
    /// equal lengths or matching order.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook")]
    public sealed class JobDuplicateResult : ComplexObject {
        
        private int _jobId;
        
        /// <summary>
        /// Null until assigned; the getter hands back the stored array itself, not a copy.
        /// </summary>
        private int[] _jobIds;
        
        private string _message;
        
        private int _orginalJobId;
        
        private int[] _orginalTaskIds;
        
        private int[] _taskIds;
        
        public JobDuplicateResult() {
        }
        
        [DataMemberAttribute()]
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
        
        [DataMemberAttribute()]
        public int[] JobIds {
            get {
                return this._jobIds;
            }
            set {
                // For int[] the guard compares references, not contents. Assigning a new array
                // {1,2} over a stored {1,2} still validates and raises both events. Changing an
                // element of the stored array in place raises nothing, because the setter never
                // runs.
                if ((this._jobIds != value)) {
                    this.RaiseDataMemberChanging("JobIds");
                    this.ValidateProperty("JobIds", value);
                    this._jobIds = value;
                    this.RaiseDataMemberChanged("JobIds");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string Message {
            get {
                return this._message;
            }
            set {
                if ((this._message != value)) {
                    this.RaiseDataMemberChanging("Message");
                    this.ValidateProperty("Message", value);
                    this._message = value;
                    this.RaiseDataMemberChanged("Message");
                }
            }
        }
        
        /// <summary>
        /// The misspelt name 'OrginalJobId' is the default serialized member name and is also the
        /// string passed to the change and validation calls. Renaming the property means changing
        /// those strings with it.
        /// </summary>
        [DataMemberAttribute()]
        public int OrginalJobId {
            get {
                return this._orginalJobId;
            }
            set {
                if ((this._orginalJobId != value)) {
                    this.RaiseDataMemberChanging("OrginalJobId");
                    this.ValidateProperty("OrginalJobId", value);
                    this._orginalJobId = value;
                    this.RaiseDataMemberChanged("OrginalJobId");
                }
            }
        }
        
        [DataMemberAttribute()]
        public int[] OrginalTaskIds {
            get {
                return this._orginalTaskIds;
            }
            set {
                // This guard uses the same reference-equality rule as JobIds, so only assigning a
                // different array instance counts as a change.
                if ((this._orginalTaskIds != value)) {
                    this.RaiseDataMemberChanging("OrginalTaskIds");
                    this.ValidateProperty("OrginalTaskIds", value);
                    this._orginalTaskIds = value;
                    this.RaiseDataMemberChanged("OrginalTaskIds");
                }
            }
        }
        
        [DataMemberAttribute()]
        public int[] TaskIds {
            get {
                return this._taskIds;
            }
            set {
                if ((this._taskIds != value)) {
                    this.RaiseDataMemberChanging("TaskIds");
                    this.ValidateProperty("TaskIds", value);
                    this._taskIds = value;
                    this.RaiseDataMemberChanged("TaskIds");
                }
            }
        }
    }
    
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook")]
    public sealed partial class JobExpendituresAfterInvoiceDateResult : Entity {
        
        /// <summary>
        /// In this entity only RecId is non-nullable; every other member is a nullable value or a
        /// string, so any of them can hold null.
        /// </summary>
        private System.Nullable<int> _compId;
        
        private System.Nullable<int> _currencyId;
        
        private string _currencyName;
        
        private System.Nullable<System.DateTime> _expensedate;
        
        private string _expenseDescription;
        
        private System.Nullable<int> _expenseType;
        
        private string _icon;
        
        private System.Nullable<int> _jobid;
        
        private string _jobName;
        
        private System.Nullable<decimal> _qty;
        
        private int _recId;
        
        private string _resourceName;
        
        private System.Nullable<decimal> _totalAmountCost;
        
        private System.Nullable<decimal> _totalAmountSale;
        
        /// <summary>
        /// OnCreated is a partial method declared below. If no other part of the class implements
        /// it, the language removes this call.
        /// </summary>
        public JobExpendituresAfterInvoiceDateResult() {
            this.OnCreated();
        }
        
        [DataMemberAttribute()]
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
        /// The lower-case name 'currencyId' is used exactly as written in the change and validation
        /// calls and becomes the serialized member name by default. Those strings must stay spelled
        /// the same as the property.
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<int> currencyId {
            get {
                return this._currencyId;
            }
            set {
                if ((this._currencyId != value)) {
                    this.RaiseDataMemberChanging("currencyId");
                    this.ValidateProperty("currencyId", value);
                    this._currencyId = value;
                    this.RaiseDataMemberChanged("currencyId");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string CurrencyName {
            get {
                return this._currencyName;
            }
            set {
                if ((this._currencyName != value)) {
                    this.RaiseDataMemberChanging("CurrencyName");
                    this.ValidateProperty("CurrencyName", value);
                    this._currencyName = value;
                    this.RaiseDataMemberChanged("CurrencyName");
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<System.DateTime> Expensedate {
            get {
                return this._expensedate;
            }
            set {
                // Nullable comparison treats null and any date as different, so moving from null
                // to a date, or back to null, counts as a change. Null over null does not.
                if ((this._expensedate != value)) {
                    this.RaiseDataMemberChanging("Expensedate");
                    this.ValidateProperty("Expensedate", value);
                    this._expensedate = value;
                    this.RaiseDataMemberChanged("Expensedate");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string ExpenseDescription {
            get {
                return this._expenseDescription;
            }
            set {
                if ((this._expenseDescription != value)) {
                    this.RaiseDataMemberChanging("ExpenseDescription");
                    this.ValidateProperty("ExpenseDescription", value);
                    this._expenseDescription = value;
                    this.RaiseDataMemberChanged("ExpenseDescription");
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<int> ExpenseType {
            get {
                return this._expenseType;
            }
            set {
                if ((this._expenseType != value)) {
                    this.RaiseDataMemberChanging("ExpenseType");
                    this.ValidateProperty("ExpenseType", value);
                    this._expenseType = value;
                    this.RaiseDataMemberChanged("ExpenseType");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string Icon {
            get {
                return this._icon;
            }
            set {
                if ((this._icon != value)) {
                    this.RaiseDataMemberChanging("Icon");
                    this.ValidateProperty("Icon", value);
                    this._icon = value;
                    this.RaiseDataMemberChanged("Icon");
                }
            }
        }
        
        /// <summary>
        /// 'Jobid', with a lower-case i, is likewise the exact string used for notifications,
        /// validation and the serialized name.
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<int> Jobid {
            get {
                return this._jobid;
            }
            set {
                if ((this._jobid != value)) {
                    this.RaiseDataMemberChanging("Jobid");
                    this.ValidateProperty("Jobid", value);
                    this._jobid = value;
                    this.RaiseDataMemberChanged("Jobid");
                }
            }
        }
        
        [DataMemberAttribute()]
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
        
        [DataMemberAttribute()]
        public System.Nullable<decimal> Qty {
            get {
                return this._qty;
            }
            set {
                // Null and 0 are different here, so setting Qty from null to 0 validates and
                // raises both events.
                if ((this._qty != value)) {
                    this.RaiseDataMemberChanging("Qty");
                    this.ValidateProperty("Qty", value);
                    this._qty = value;
                    this.RaiseDataMemberChanged("Qty");
                }
            }
        }
        
        /// <summary>
        /// RecId is this entity's only key, and GetIdentity returns it. Editable(false,
        /// AllowInitialValue=true) allows only an initial assignment. RoundtripOriginal sends the
        /// original value back with a submitted change.
        /// </summary>
        [DataMemberAttribute()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int RecId {
            get {
                return this._recId;
            }
            set {
                // Unlike the non-key setters, this one raises no RaiseDataMemberChanging and
                // RaiseDataMemberChanged pair. It validates, writes the field, then raises only
                // RaisePropertyChanged.
                if ((this._recId != value)) {
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaisePropertyChanged("RecId");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string ResourceName {
            get {
                return this._resourceName;
            }
            set {
                if ((this._resourceName != value)) {
                    this.RaiseDataMemberChanging("ResourceName");
                    this.ValidateProperty("ResourceName", value);
                    this._resourceName = value;
                    this.RaiseDataMemberChanged("ResourceName");
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<decimal> TotalAmountCost {
            get {
                return this._totalAmountCost;
            }
            set {
                if ((this._totalAmountCost != value)) {
                    this.RaiseDataMemberChanging("TotalAmountCost");
                    this.ValidateProperty("TotalAmountCost", value);
                    this._totalAmountCost = value;
                    this.RaiseDataMemberChanged("TotalAmountCost");
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<decimal> TotalAmountSale {
            get {
                return this._totalAmountSale;
            }
            set {
                if ((this._totalAmountSale != value)) {
                    this.RaiseDataMemberChanging("TotalAmountSale");
                    this.ValidateProperty("TotalAmountSale", value);
                    this._totalAmountSale = value;
                    this.RaiseDataMemberChanged("TotalAmountSale");
                }
            }
        }

        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();

        #endregion
        
        /// <summary>
        /// Returns the boxed RecId, so two instances with RecId 5 share one identity even if every
        /// other field differs.
        /// </summary>
        public override object GetIdentity() {
            return this._recId;
        }
    }
    
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook")]
    public sealed partial class JobFakturaPhase : Entity {
        
        private decimal _amtNetCurrTotal;
        
        private int _fakturaID;
        
        private int _id;
        
        /// <summary>
        /// Created on the first read of JobInvoiceActs and reused after that. The property has no
        /// DataMember attribute, so the collection is not serialized with the phase.
        /// </summary>
        private EntityCollection<JobInvoiceAct> _jobInvoiceActs;
        
        private string _phaseName;
        
        private int _phaseNum;
        
        private int _phasePageBreak;
        
        private bool _phsActPriceVis;
        
        private bool _phsActVis;
        
        private string _phsDescription;
        
        private string _phsDimCd;
        
        private bool _phsPriceVis;
        
        /// <summary>
        /// Calls the OnCreated partial hook; with no implementation, every field keeps its default
        /// (0, false or null).
        /// </summary>
        public JobFakturaPhase() {
            this.OnCreated();
        }
        
        /// <summary>
        /// AmtNetCurrTotal is round-tripped but has no ConcurrencyCheck. Every other data member of
        /// this entity has both attributes. So this value travels back with an update but takes no
        /// part in the concurrency check.
        /// </summary>
        [RoundtripOriginal()]
        [DataMemberAttribute()]
        public decimal AmtNetCurrTotal {
            get {
                return this._amtNetCurrTotal;
            }
            set {
                if ((this._amtNetCurrTotal != value)) {
                    this.RaiseDataMemberChanging("AmtNetCurrTotal");
                    this.ValidateProperty("AmtNetCurrTotal", value);
                    this._amtNetCurrTotal = value;
                    this.RaiseDataMemberChanged("AmtNetCurrTotal");
                }
            }
        }
        
        /// <summary>
        /// FakturaID is an ordinary data member, not part of the key. Its original value is
        /// round-tripped and included in the concurrency check.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int FakturaID {
            get {
                return this._fakturaID;
            }
            set {
                if ((this._fakturaID != value)) {
                    this.RaiseDataMemberChanging("FakturaID");
                    this.ValidateProperty("FakturaID", value);
                    this._fakturaID = value;
                    this.RaiseDataMemberChanged("FakturaID");
                }
            }
        }
        
        /// <summary>
        /// ID is the key, and GetIdentity returns it. DatabaseGenerated(Identity) marks it as
        /// assigned by the database, so a new phase holds 0 until a value is set. Editable(false,
        /// AllowInitialValue=true) permits only that initial assignment.
        /// </summary>
        [DataMemberAttribute()]
        [Key()]
        [RoundtripOriginal()]
        [Editable(false, AllowInitialValue=true)]
        [ConcurrencyCheck()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ID {
            get {
                return this._id;
            }
            set {
                // Key setter: it validates and writes the field, then raises only
                // RaisePropertyChanged, with no data-member change pair.
                if ((this._id != value)) {
                    this.ValidateProperty("ID", value);
                    this._id = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        /// <summary>
        /// The association pairs this phase's PhaseNum with JobInvoiceAct.PhaseNumber, not with ID,
        /// so a phase's acts are found by phase number. The collection is built with three
        /// callbacks. The filter picks which JobInvoiceAct entities belong to this phase. Attach
        /// and detach set or clear the act's JobFakturaPhase reference when an act is added to or
        /// removed from the collection.
        /// </summary>
        [AssociationAttribute("JobFakturaPhase_JobInvoiceAct", "PhaseNum", "PhaseNumber")]
        public EntityCollection<JobInvoiceAct> JobInvoiceActs {
            get {
                if ((null == this._jobInvoiceActs)) {
                    this._jobInvoiceActs = new EntityCollection<JobInvoiceAct>(this, "JobInvoiceActs", this.FilterJobInvoiceActs, this.AttachJobInvoiceActs, this.DetachJobInvoiceActs);
                }
                return this._jobInvoiceActs;
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        public string PhaseName {
            get {
                return this._phaseName;
            }
            set {
                if ((this._phaseName != value)) {
                    this.RaiseDataMemberChanging("PhaseName");
                    this.ValidateProperty("PhaseName", value);
                    this._phaseName = value;
                    this.RaiseDataMemberChanged("PhaseName");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int PhaseNum {
            get {
                return this._phaseNum;
            }
            set {
                if ((this._phaseNum != value)) {
                    this.RaiseDataMemberChanging("PhaseNum");
                    this.ValidateProperty("PhaseNum", value);
                    this._phaseNum = value;
                    this.RaiseDataMemberChanged("PhaseNum");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int PhasePageBreak {
            get {
                return this._phasePageBreak;
            }
            set {
                if ((this._phasePageBreak != value)) {
                    this.RaiseDataMemberChanging("PhasePageBreak");
                    this.ValidateProperty("PhasePageBreak", value);
                    this._phasePageBreak = value;
                    this.RaiseDataMemberChanged("PhasePageBreak");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool PhsActPriceVis {
            get {
                return this._phsActPriceVis;
            }
            set {
                if ((this._phsActPriceVis != value)) {
                    this.RaiseDataMemberChanging("PhsActPriceVis");
                    this.ValidateProperty("PhsActPriceVis", value);
                    this._phsActPriceVis = value;
                    this.RaiseDataMemberChanged("PhsActPriceVis");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool PhsActVis {
            get {
                return this._phsActVis;
            }
            set {
                if ((this._phsActVis != value)) {
                    this.RaiseDataMemberChanging("PhsActVis");
                    this.ValidateProperty("PhsActVis", value);
                    this._phsActVis = value;
                    this.RaiseDataMemberChanged("PhsActVis");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(4000)]
        public string PhsDescription {
            get {
                return this._phsDescription;
            }
            set {
                if ((this._phsDescription != value)) {
                    this.RaiseDataMemberChanging("PhsDescription");
                    this.ValidateProperty("PhsDescription", value);
                    this._phsDescription = value;
                    this.RaiseDataMemberChanged("PhsDescription");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(25)]
        public string PhsDimCd {
            get {
                return this._phsDimCd;
            }
            set {
                if ((this._phsDimCd != value)) {
                    this.RaiseDataMemberChanging("PhsDimCd");
                    this.ValidateProperty("PhsDimCd", value);
                    this._phsDimCd = value;
                    this.RaiseDataMemberChanged("PhsDimCd");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool PhsPriceVis {
            get {
                return this._phsPriceVis;
            }
            set {
                if ((this._phsPriceVis != value)) {
                    this.RaiseDataMemberChanging("PhsPriceVis");
                    this.ValidateProperty("PhsPriceVis", value);
                    this._phsPriceVis = value;
                    this.RaiseDataMemberChanged("PhsPriceVis");
                }
            }
        }

        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();

        #endregion
        
        /// <summary>
        /// The collection calls this when an act joins it. It points the act's JobFakturaPhase
        /// reference at this phase.
        /// </summary>
        private void AttachJobInvoiceActs(JobInvoiceAct entity) {
            entity.JobFakturaPhase = this;
        }
        
        /// <summary>
        /// The collection calls this when an act leaves it. It sets the act's JobFakturaPhase
        /// reference to null.
        /// </summary>
        private void DetachJobInvoiceActs(JobInvoiceAct entity) {
            entity.JobFakturaPhase = null;
        }
        
        private bool FilterJobInvoiceActs(JobInvoiceAct entity) {
            // The cast to a nullable int makes the comparison lifted, and a lifted comparison with
            // null is never true. So an act with PhaseNumber 2 matches a phase whose PhaseNum is
            // 2, and a null value matches no phase.
            return (((System.Nullable<int>)(entity.PhaseNumber)) == this.PhaseNum);
        }
        
        /// <summary>
        /// The identity is the boxed ID alone; FakturaID and PhaseNum take no part in it.
        /// </summary>
        public override object GetIdentity() {
            return this._id;
        }
        
        public override string ToString() {
            // PhaseNum 3 with PhaseName "Design" gives "3-Design". A null PhaseName is replaced by
            // an empty string, giving "3-".
            return string.Format("{0}-{1}", this.PhaseNum, this.PhaseName ?? string.Empty);
        }
    }
    
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook")]
    public sealed partial class JobFolder : Entity {
        
        /// <summary>
        /// JobFolder is keyed by the pair JobFolderId and JobId. Every one of its seven data
        /// members has both RoundtripOriginal and ConcurrencyCheck.
        /// </summary>
        private bool _isPrimary;
        
        private int _jobFolderId;
        
        private int _jobId;
        
        private int _recId;
        
        private System.Nullable<System.DateTime> _updateDate;
        
        private System.Nullable<int> _updateResId;
        
        private System.Nullable<int> _updateType;

        /// <summary>
        /// Calls the OnCreated partial hook. Without an implementation, IsPrimary starts false, the
        /// ints start at 0 and the nullable members start at null.
        /// </summary>
        public JobFolder() {
            this.OnCreated();
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool IsPrimary {
            get {
                return this._isPrimary;
            }
            set {
                if ((this._isPrimary != value)) {
                    this.RaiseDataMemberChanging("IsPrimary");
                    this.ValidateProperty("IsPrimary", value);
                    this._isPrimary = value;
                    this.RaiseDataMemberChanged("IsPrimary");
                }
            }
        }
        
        /// <summary>
        /// One half of the composite key. Like JobId, it can be set only as an initial value, and
        /// its setter raises only RaisePropertyChanged.
        /// </summary>
        [DataMemberAttribute()]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [Editable(false, AllowInitialValue=true)]
        public int JobFolderId {
            get {
                return this._jobFolderId;
            }
            set {
                if ((this._jobFolderId != value)) {
                    this.ValidateProperty("JobFolderId", value);
                    this._jobFolderId = value;
                    this.RaisePropertyChanged("JobFolderId");
                }
            }
        }
        
        /// <summary>
        /// The other half of the composite key. It is passed second to EntityKey.Create in
        /// GetIdentity.
        /// </summary>
        [DataMemberAttribute()]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [Editable(false, AllowInitialValue=true)]
        public int JobId {
            get {
                return this._jobId;
            }
            set {
                if ((this._jobId != value)) {
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaisePropertyChanged("JobId");
                }
            }
        }
        
        /// <summary>
        /// RecId is not a key member of JobFolder. DatabaseGenerated(Computed) marks it as computed
        /// by the database. Unlike the key members, its setter uses the full data-member change
        /// pair.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DatabaseGenerated(DatabaseGeneratedOption.Computed)]
        public int RecId {
            get {
                return this._recId;
            }
            set {
                if ((this._recId != value)) {
                    this.RaiseDataMemberChanging("RecId");
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaiseDataMemberChanged("RecId");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<System.DateTime> UpdateDate {
            get {
                return this._updateDate;
            }
            set {
                // The update members are nullable, so null against any value counts as a change.
                // All three take part in the concurrency check.
                if ((this._updateDate != value)) {
                    this.RaiseDataMemberChanging("UpdateDate");
                    this.ValidateProperty("UpdateDate", value);
                    this._updateDate = value;
                    this.RaiseDataMemberChanged("UpdateDate");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> UpdateResId {
            get {
                return this._updateResId;
            }
            set {
                if ((this._updateResId != value)) {
                    this.RaiseDataMemberChanging("UpdateResId");
                    this.ValidateProperty("UpdateResId", value);
                    this._updateResId = value;
                    this.RaiseDataMemberChanged("UpdateResId");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> UpdateType {
            get {
                return this._updateType;
            }
            set {
                if ((this._updateType != value)) {
                    this.RaiseDataMemberChanging("UpdateType");
                    this.ValidateProperty("UpdateType", value);
                    this._updateType = value;
                    this.RaiseDataMemberChanged("UpdateType");
                }
            }
        }

        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();

        #endregion
        
        public override object GetIdentity() {
            // EntityKey.Create builds one identity from both key values, passed folder first, then
            // job. JobFolderId 7 with JobId 42 and JobFolderId 7 with JobId 43 are therefore
            // different entities, while two instances that share both values are the same entity.
            return EntityKey.Create(this._jobFolderId, this._jobId);
        }
    }
}
