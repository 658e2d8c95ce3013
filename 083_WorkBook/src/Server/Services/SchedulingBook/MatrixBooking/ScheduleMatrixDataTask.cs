/*
 * Defines a client-side WCF RIA Services entity for a task row in a schedule matrix, identified by
 * RecordId, with a child collection of ScheduleMatrixDataResource entities. Every data-member
 * setter follows the same order: it returns early when the value is unchanged, then raises the
 * changing notice, validates, stores the field and raises the changed notice. The resource
 * collection is created on first read and uses three private callbacks. The filter callback
 * decides membership by matching TaskId, not RecordId. The attach and detach callbacks keep each
 * resource's back-reference to its task in step with the collection.
 */
namespace WorkBook.Server.Services.SchedulingBook.MatrixBooking {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// The serializer matches this type on the wire by this namespace plus the class name, so
    /// renaming either stops service messages from deserializing into this class.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.SchedulingBook" +
        ".MatrixBooking")]
    public sealed class ScheduleMatrixDataTask : Entity {
        /// <summary>
        /// Backing fields for the properties below; writing a field directly skips validation and
        /// change notification, so outside the constructor assign through the properties.
        /// </summary>
        private string _custColorRGB;
        private string _custInitial;
        private string _custName;
        private System.DateTime? _deadline;
        private string _icon;
        private bool _isFromExternal;
        private bool? _isJobDebit;
        private int? _jobID;
        private string _jobName;
        private int _loginSessionId;
        private int? _planBackColorNum;
        private int? _planForeColorNum;
        private int? _priorityID;
        private System.DateTime? _recordCreated;
        private int _recordId;
        /// <summary>
        /// Stays null until ScheduleMatrixDataResources is first read, which is where the
        /// collection and its callbacks are created.
        /// </summary>
        private EntityCollection<ScheduleMatrixDataResource> _scheduleMatrixDataResources;
        private string _taskColorRGB;
        private int _taskId;
        private string _taskResponsibleInitials;
        private int? _tColourID;
        private string _ticketType;
        private string _tName;
        private int? _tNo;
        
        public ScheduleMatrixDataTask() {
        }
        
        /// <summary>
        /// RoundtripOriginal and ConcurrencyCheck mean the value loaded from the server is kept and
        /// sent back with updates, so the setter must raise the changing notice before the field is
        /// overwritten.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [StringLengthAttribute(50)]
        public string CustColorRGB {
            get {
                return this._custColorRGB;
            }
            set {
                // Skips everything when the value is the same; for strings this compares content,
                // so assigning an equal but separate string raises no events and does not mark the
                // entity modified.
                if ((this._custColorRGB != value)) {
                    // Must come before the field is written so that the entity can still capture
                    // the old value as the original.
                    this.RaiseDataMemberChanging("CustColorRGB");
                    // Checks the value against this property's attributes, here StringLength(50),
                    // before the field changes; a 51-character string fails this check, while null
                    // and shorter strings pass.
                    this.ValidateProperty("CustColorRGB", value);
                    this._custColorRGB = value;
                    this.RaiseDataMemberChanged("CustColorRGB");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [StringLengthAttribute(50)]
        public string CustInitial {
            get {
                return this._custInitial;
            }
            set {
                if ((this._custInitial != value)) {
                    this.RaiseDataMemberChanging("CustInitial");
                    this.ValidateProperty("CustInitial", value);
                    this._custInitial = value;
                    this.RaiseDataMemberChanged("CustInitial");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [StringLengthAttribute(250)]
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
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public System.DateTime? Deadline {
            get {
                return this._deadline;
            }
            set {
                // Lifted comparison on DateTime?: null against null counts as equal and raises
                // nothing, while null against a date counts as a change.
                if ((this._deadline != value)) {
                    this.RaiseDataMemberChanging("Deadline");
                    this.ValidateProperty("Deadline", value);
                    this._deadline = value;
                    this.RaiseDataMemberChanged("Deadline");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [StringLengthAttribute(55)]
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
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public bool IsFromExternal {
            get {
                return this._isFromExternal;
            }
            set {
                if ((this._isFromExternal != value)) {
                    this.RaiseDataMemberChanging("IsFromExternal");
                    this.ValidateProperty("IsFromExternal", value);
                    this._isFromExternal = value;
                    this.RaiseDataMemberChanged("IsFromExternal");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public bool? IsJobDebit {
            get {
                return this._isJobDebit;
            }
            set {
                if ((this._isJobDebit != value)) {
                    this.RaiseDataMemberChanging("IsJobDebit");
                    this.ValidateProperty("IsJobDebit", value);
                    this._isJobDebit = value;
                    this.RaiseDataMemberChanged("IsJobDebit");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public int? JobID {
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
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [StringLengthAttribute(255)]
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
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public int LoginSessionId {
            get {
                return this._loginSessionId;
            }
            set {
                if ((this._loginSessionId != value)) {
                    this.RaiseDataMemberChanging("LoginSessionId");
                    this.ValidateProperty("LoginSessionId", value);
                    this._loginSessionId = value;
                    this.RaiseDataMemberChanged("LoginSessionId");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public int? PlanBackColorNum {
            get {
                return this._planBackColorNum;
            }
            set {
                if ((this._planBackColorNum != value)) {
                    this.RaiseDataMemberChanging("PlanBackColorNum");
                    this.ValidateProperty("PlanBackColorNum", value);
                    this._planBackColorNum = value;
                    this.RaiseDataMemberChanged("PlanBackColorNum");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public int? PlanForeColorNum {
            get {
                return this._planForeColorNum;
            }
            set {
                if ((this._planForeColorNum != value)) {
                    this.RaiseDataMemberChanging("PlanForeColorNum");
                    this.ValidateProperty("PlanForeColorNum", value);
                    this._planForeColorNum = value;
                    this.RaiseDataMemberChanged("PlanForeColorNum");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public int? PriorityID {
            get {
                return this._priorityID;
            }
            set {
                if ((this._priorityID != value)) {
                    this.RaiseDataMemberChanging("PriorityID");
                    this.ValidateProperty("PriorityID", value);
                    this._priorityID = value;
                    this.RaiseDataMemberChanged("PriorityID");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public System.DateTime? RecordCreated {
            get {
                return this._recordCreated;
            }
            set {
                if ((this._recordCreated != value)) {
                    this.RaiseDataMemberChanging("RecordCreated");
                    this.ValidateProperty("RecordCreated", value);
                    this._recordCreated = value;
                    this.RaiseDataMemberChanged("RecordCreated");
                }
            }
        }
        
        /// <summary>
        /// RecordId is the entity key and the value GetIdentity returns.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [KeyAttribute()]
        [ConcurrencyCheckAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
        public int RecordId {
            get {
                return this._recordId;
            }
            set {
                if ((this._recordId != value)) {
                    // Unlike the other setters, there is no RaiseDataMemberChanging call here and
                    // only RaisePropertyChanged is raised, so a key change is announced to
                    // bindings but not tracked as a data-member edit.
                    this.ValidateProperty("RecordId", value);
                    this._recordId = value;
                    this.RaisePropertyChanged("RecordId");
                }
            }
        }
        
        /// <summary>
        /// Links a task to its resources by TaskId on both sides, so a resource belongs to every
        /// loaded task with the same TaskId, whatever their RecordId values.
        /// </summary>
        [AssociationAttribute("ScheduleMatrixDataTask_ScheduleMatrixDataResource", "TaskId", "TaskId")]
        public EntityCollection<ScheduleMatrixDataResource> ScheduleMatrixDataResources {
            get {
                if ((this._scheduleMatrixDataResources == null)) {
                    // Built lazily with three callbacks. The filter selects which loaded resources
                    // appear in the collection. Attach runs when a resource is added and detach
                    // when one is removed, so each resource's ScheduleMatrixDataTask reference
                    // follows the collection.
                    this._scheduleMatrixDataResources = new EntityCollection<ScheduleMatrixDataResource>(this, "ScheduleMatrixDataResources", this.FilterScheduleMatrixDataResources, this.AttachScheduleMatrixDataResources, this.DetachScheduleMatrixDataResources);
                }
                return this._scheduleMatrixDataResources;
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [StringLengthAttribute(50)]
        public string TaskColorRGB {
            get {
                return this._taskColorRGB;
            }
            set {
                if ((this._taskColorRGB != value)) {
                    this.RaiseDataMemberChanging("TaskColorRGB");
                    this.ValidateProperty("TaskColorRGB", value);
                    this._taskColorRGB = value;
                    this.RaiseDataMemberChanged("TaskColorRGB");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public int TaskId {
            get {
                return this._taskId;
            }
            // Changing TaskId also changes which resources the filter accepts, because
            // FilterScheduleMatrixDataResources compares against this property.
            set {
                if ((this._taskId != value)) {
                    this.RaiseDataMemberChanging("TaskId");
                    this.ValidateProperty("TaskId", value);
                    this._taskId = value;
                    this.RaiseDataMemberChanged("TaskId");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [StringLengthAttribute(50)]
        public string TaskResponsibleInitials {
            get {
                return this._taskResponsibleInitials;
            }
            set {
                if ((this._taskResponsibleInitials != value)) {
                    this.RaiseDataMemberChanging("TaskResponsibleInitials");
                    this.ValidateProperty("TaskResponsibleInitials", value);
                    this._taskResponsibleInitials = value;
                    this.RaiseDataMemberChanged("TaskResponsibleInitials");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public int? TColourID {
            get {
                return this._tColourID;
            }
            set {
                if ((this._tColourID != value)) {
                    this.RaiseDataMemberChanging("TColourID");
                    this.ValidateProperty("TColourID", value);
                    this._tColourID = value;
                    this.RaiseDataMemberChanged("TColourID");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [StringLengthAttribute(50)]
        public string TicketType {
            get {
                return this._ticketType;
            }
            set {
                if ((this._ticketType != value)) {
                    this.RaiseDataMemberChanging("TicketType");
                    this.ValidateProperty("TicketType", value);
                    this._ticketType = value;
                    this.RaiseDataMemberChanged("TicketType");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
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
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public int? TNo {
            get {
                return this._tNo;
            }
            set {
                if ((this._tNo != value)) {
                    this.RaiseDataMemberChanging("TNo");
                    this.ValidateProperty("TNo", value);
                    this._tNo = value;
                    this.RaiseDataMemberChanged("TNo");
                }
            }
        }
        
        private void AttachScheduleMatrixDataResources(ScheduleMatrixDataResource entity) {
            // Sets the resource's back-reference so that navigating from the resource returns this
            // task.
            entity.ScheduleMatrixDataTask = this;
        }
        
        private void DetachScheduleMatrixDataResources(ScheduleMatrixDataResource entity) {
            // Clears the back-reference so that a removed resource no longer points at this task.
            entity.ScheduleMatrixDataTask = null;
        }
        
        /// <summary>
        /// Membership test for the collection. For example, a resource with TaskId 42 is included
        /// for a task whose TaskId is 42 and excluded when the task's TaskId is 43.
        /// </summary>
        private bool FilterScheduleMatrixDataResources(ScheduleMatrixDataResource entity) {
            return (((int?)(entity.TaskId)) == this.TaskId);
        }
        
        /// <summary>
        /// Returns the boxed RecordId, so the client treats two instances with the same RecordId as
        /// the same entity.
        /// </summary>
        public override object GetIdentity() {
            return this._recordId;
        }
    }
}
