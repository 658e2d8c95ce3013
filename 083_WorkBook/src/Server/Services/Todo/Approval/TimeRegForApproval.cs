/*
 * Defines a client-side entity for one time registration row awaiting approval. It holds employee,
 * job, customer, hours and approval-state values. Each public property wraps a private field and,
 * on a real change, runs the same sequence: a partial Changing hook, a notice to the RIA Services
 * Entity base, validation against the property's attributes, the assignment, and a Changed notice.
 * RecId is the key returned by GetIdentity and skips the data-member notices the others use.
 * ChangeIsBillable queues a named domain action. Two read-only properties and OnActionStateChanged
 * expose and refresh that action's state.
 */
namespace WorkBook.Server.Services.Todo.Approval
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'TimeRegForApproval' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Todo.Approval")]
    public sealed partial class TimeRegForApproval : Entity
    {
        /// <summary>
        /// The approval flags are nullable bools, so an unset state (null) stays distinct from an
        /// explicit false. Because the setters compare with lifted !=, going from null to false
        /// counts as a change.
        /// </summary>
        private System.Nullable<bool> _adminApproved;
        
        private string _adminName;
        
        /// <summary>
        /// Plain int fields start at 0 until they are set or deserialized. Because every setter
        /// compares before acting, assigning 0 to a fresh instance runs no hook, validation or
        /// notification.
        /// </summary>
        private int _aId;
        
        private System.Nullable<int> _approvalAdminResourceId;
        
        private System.Nullable<int> _approvalProjectManagerResourceId;
        
        private string _approvalRejectComment;
        
        private string _custName;
        
        private string _empCompany;
        
        private int _empCompId;
        
        private int _empId;
        
        private System.Nullable<bool> _employeeApproved;
        
        private string _empName;
        
        private System.Nullable<bool> _isBillable;
        
        private string _jobCompany;
        
        private int _jobCompId;
        
        private int _jobID;
        
        private string _jobName;
        
        private System.Nullable<bool> _projectApproved;
        
        private string _projectManagerName;
        
        /// <summary>
        /// Backing field for the key. GetIdentity reads it directly, so identity always reflects
        /// the last value stored through RecId.
        /// </summary>
        private int _recId;
        
        /// <summary>
        /// DateTime is not nullable, so a new instance holds DateTime.MinValue here until RegDate
        /// is assigned.
        /// </summary>
        private System.DateTime _regDate;
        
        private string _regDescr;
        
        /// <summary>
        /// Hours are a nullable decimal, so a missing value (null) differs from 0. The setter
        /// treats 0 to null as a change and raises notices for it.
        /// </summary>
        private System.Nullable<decimal> _regHrs;
        
        private System.Nullable<bool> _rejectRegistration;
        
        #region Extensibility Method Definitions
    
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();

        /// <summary>
        /// Each Changing hook gets the proposed value before any notice or validation, while the
        /// field still holds the old value. A call to a partial method with no implementing part
        /// does nothing.
        /// </summary>
        partial void OnAdminApprovedChanging(System.Nullable<bool> value);
    
        partial void OnAdminNameChanging(string value);
    
        partial void OnAIdChanging(int value);
    
        /// <summary>
        /// Only AId and RecId have a Changed hook. It is called after the new value is stored and,
        /// for AId, after the change notice has gone out.
        /// </summary>
        partial void OnAIdChanged();
    
        partial void OnApprovalAdminResourceIdChanging(System.Nullable<int> value);
    
        partial void OnApprovalProjectManagerResourceIdChanging(System.Nullable<int> value);
    
        partial void OnApprovalRejectCommentChanging(string value);
    
        partial void OnCustNameChanging(string value);
    
        partial void OnEmpCompanyChanging(string value);
    
        partial void OnEmpCompIdChanging(int value);
    
        partial void OnEmpIdChanging(int value);
    
        partial void OnEmployeeApprovedChanging(System.Nullable<bool> value);
    
        partial void OnEmpNameChanging(string value);
    
        partial void OnIsBillableChanging(System.Nullable<bool> value);
    
        partial void OnJobCompanyChanging(string value);
    
        partial void OnJobCompIdChanging(int value);
    
        partial void OnJobIDChanging(int value);
    
        partial void OnJobNameChanging(string value);
    
        partial void OnProjectApprovedChanging(System.Nullable<bool> value);
    
        partial void OnProjectManagerNameChanging(string value);
    
        partial void OnRecIdChanging(int value);
    
        partial void OnRecIdChanged();
    
        partial void OnRegDateChanging(System.DateTime value);
    
        partial void OnRegDescrChanging(string value);
    
        partial void OnRegHrsChanging(System.Nullable<decimal> value);
    
        partial void OnRejectRegistrationChanging(System.Nullable<bool> value);
        #endregion
        
        public TimeRegForApproval()
        {
            // Runs once at construction, when every field is still at its type default: null for
            // strings and nullables, 0 for ints, DateTime.MinValue for RegDate.
            this.OnCreated();
        }
        
        /// <summary>
        /// Every data member here carries ConcurrencyCheck and RoundtripOriginal. RIA Services
        /// therefore keeps the value as first loaded and sends it back with updates, so the server
        /// can compare it for optimistic concurrency.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<bool> AdminApproved
        {
            get
            {
                return this._adminApproved;
            }
            set
            {
                // Assigning the current value again is a no-op, so no hook, notice or validation
                // runs. For example, null to false passes this test because lifted != treats null
                // and false as unequal, and true to true stops here.
                if ((this._adminApproved != value))
                {
                    this.OnAdminApprovedChanging(value);
                    // The Changing and Changed calls bracket the assignment, so the Entity base is
                    // told both before and after the field is written. Keep this order when adding
                    // members.
                    this.RaiseDataMemberChanging("AdminApproved");
                    // Checks the value against this property's attributes before storing it. If
                    // this throws, the later lines do not run: the field keeps its old value and
                    // no Changed notice is raised.
                    this.ValidateProperty("AdminApproved", value);
                    this._adminApproved = value;
                    this.RaiseDataMemberChanged("AdminApproved");
                }
            }
        }
        
        /// <summary>
        /// AdminName has no Required attribute, so null is allowed, but it may hold at most 50
        /// characters. A 51-character name fails ValidateProperty in the setter and leaves the old
        /// value in place.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(50)]
        public string AdminName
        {
            get
            {
                return this._adminName;
            }
            set
            {
                if ((this._adminName != value))
                {
                    this.OnAdminNameChanging(value);
                    this.RaiseDataMemberChanging("AdminName");
                    this.ValidateProperty("AdminName", value);
                    this._adminName = value;
                    this.RaiseDataMemberChanged("AdminName");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int AId
        {
            get
            {
                return this._aId;
            }
            set
            {
                if ((this._aId != value))
                {
                    this.OnAIdChanging(value);
                    this.RaiseDataMemberChanging("AId");
                    this.ValidateProperty("AId", value);
                    this._aId = value;
                    this.RaiseDataMemberChanged("AId");
                    // OnAIdChanged runs last, after RaiseDataMemberChanged, so an implementation
                    // sees the stored value and acts only after listeners have been notified.
                    this.OnAIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Resource ids are nullable ints, so "none assigned" is null rather than 0. Setting 0
        /// where null was stored counts as a change.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> ApprovalAdminResourceId
        {
            get
            {
                return this._approvalAdminResourceId;
            }
            set
            {
                if ((this._approvalAdminResourceId != value))
                {
                    this.OnApprovalAdminResourceIdChanging(value);
                    this.RaiseDataMemberChanging("ApprovalAdminResourceId");
                    this.ValidateProperty("ApprovalAdminResourceId", value);
                    this._approvalAdminResourceId = value;
                    this.RaiseDataMemberChanged("ApprovalAdminResourceId");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> ApprovalProjectManagerResourceId
        {
            get
            {
                return this._approvalProjectManagerResourceId;
            }
            set
            {
                if ((this._approvalProjectManagerResourceId != value))
                {
                    this.OnApprovalProjectManagerResourceIdChanging(value);
                    this.RaiseDataMemberChanging("ApprovalProjectManagerResourceId");
                    this.ValidateProperty("ApprovalProjectManagerResourceId", value);
                    this._approvalProjectManagerResourceId = value;
                    this.RaiseDataMemberChanged("ApprovalProjectManagerResourceId");
                }
            }
        }
        
        /// <summary>
        /// No StringLength or Required attribute is applied to the reject comment, so null and text
        /// of any length pass its attribute checks.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string ApprovalRejectComment
        {
            get
            {
                return this._approvalRejectComment;
            }
            set
            {
                if ((this._approvalRejectComment != value))
                {
                    this.OnApprovalRejectCommentChanging(value);
                    this.RaiseDataMemberChanging("ApprovalRejectComment");
                    this.ValidateProperty("ApprovalRejectComment", value);
                    this._approvalRejectComment = value;
                    this.RaiseDataMemberChanged("ApprovalRejectComment");
                }
            }
        }
        
        /// <summary>
        /// CustName is both Required and capped at 250 characters. ValidateProperty rejects null or
        /// an empty string, since Required disallows empty strings by default, as well as a
        /// 251-character name.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
                    this.OnCustNameChanging(value);
                    this.RaiseDataMemberChanging("CustName");
                    this.ValidateProperty("CustName", value);
                    this._custName = value;
                    this.RaiseDataMemberChanged("CustName");
                }
            }
        }
        
        /// <summary>
        /// Company codes are capped at 6 characters, so a 7-character value fails validation in the
        /// setter. Null is allowed because no Required attribute is present.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(6)]
        public string EmpCompany
        {
            get
            {
                return this._empCompany;
            }
            set
            {
                if ((this._empCompany != value))
                {
                    this.OnEmpCompanyChanging(value);
                    this.RaiseDataMemberChanging("EmpCompany");
                    this.ValidateProperty("EmpCompany", value);
                    this._empCompany = value;
                    this.RaiseDataMemberChanged("EmpCompany");
                }
            }
        }
        
        /// <summary>
        /// The id members are non-nullable ints with no Range attribute, so any int, including 0 or
        /// a negative, passes attribute validation.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int EmpCompId
        {
            get
            {
                return this._empCompId;
            }
            set
            {
                if ((this._empCompId != value))
                {
                    this.OnEmpCompIdChanging(value);
                    this.RaiseDataMemberChanging("EmpCompId");
                    this.ValidateProperty("EmpCompId", value);
                    this._empCompId = value;
                    this.RaiseDataMemberChanged("EmpCompId");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int EmpId
        {
            get
            {
                return this._empId;
            }
            set
            {
                if ((this._empId != value))
                {
                    this.OnEmpIdChanging(value);
                    this.RaiseDataMemberChanging("EmpId");
                    this.ValidateProperty("EmpId", value);
                    this._empId = value;
                    this.RaiseDataMemberChanged("EmpId");
                }
            }
        }
        
        /// <summary>
        /// EmployeeApproved follows the same three-state pattern as AdminApproved and
        /// ProjectApproved. Clearing it back to null after true is a real change and raises
        /// notices.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<bool> EmployeeApproved
        {
            get
            {
                return this._employeeApproved;
            }
            set
            {
                if ((this._employeeApproved != value))
                {
                    this.OnEmployeeApprovedChanging(value);
                    this.RaiseDataMemberChanging("EmployeeApproved");
                    this.ValidateProperty("EmployeeApproved", value);
                    this._employeeApproved = value;
                    this.RaiseDataMemberChanged("EmployeeApproved");
                }
            }
        }
        
        /// <summary>
        /// EmpName must be non-empty and at most 50 characters. Both rules are enforced by
        /// ValidateProperty before the field is written.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [Required()]
        [StringLength(50)]
        public string EmpName
        {
            get
            {
                return this._empName;
            }
            set
            {
                if ((this._empName != value))
                {
                    this.OnEmpNameChanging(value);
                    this.RaiseDataMemberChanging("EmpName");
                    this.ValidateProperty("EmpName", value);
                    this._empName = value;
                    this.RaiseDataMemberChanged("EmpName");
                }
            }
        }
        
        /// <summary>
        /// IsBillable can be set directly through this property, and it can also be passed to the
        /// ChangeIsBillable action further down. The two paths are separate: setting the property
        /// does not invoke the action.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<bool> IsBillable
        {
            get
            {
                return this._isBillable;
            }
            set
            {
                if ((this._isBillable != value))
                {
                    this.OnIsBillableChanging(value);
                    this.RaiseDataMemberChanging("IsBillable");
                    this.ValidateProperty("IsBillable", value);
                    this._isBillable = value;
                    this.RaiseDataMemberChanged("IsBillable");
                }
            }
        }
        
        /// <summary>
        /// Same 6-character cap as EmpCompany. Null passes because no Required attribute is
        /// present.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(6)]
        public string JobCompany
        {
            get
            {
                return this._jobCompany;
            }
            set
            {
                if ((this._jobCompany != value))
                {
                    this.OnJobCompanyChanging(value);
                    this.RaiseDataMemberChanging("JobCompany");
                    this.ValidateProperty("JobCompany", value);
                    this._jobCompany = value;
                    this.RaiseDataMemberChanged("JobCompany");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int JobCompId
        {
            get
            {
                return this._jobCompId;
            }
            set
            {
                if ((this._jobCompId != value))
                {
                    this.OnJobCompIdChanging(value);
                    this.RaiseDataMemberChanging("JobCompId");
                    this.ValidateProperty("JobCompId", value);
                    this._jobCompId = value;
                    this.RaiseDataMemberChanged("JobCompId");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
                    this.OnJobIDChanging(value);
                    this.RaiseDataMemberChanging("JobID");
                    this.ValidateProperty("JobID", value);
                    this._jobID = value;
                    this.RaiseDataMemberChanged("JobID");
                }
            }
        }
        
        /// <summary>
        /// JobName is Required and allows up to 255 characters, so null, empty, or a 256-character
        /// name is rejected in the setter.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
                    this.OnJobNameChanging(value);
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
        public System.Nullable<bool> ProjectApproved
        {
            get
            {
                return this._projectApproved;
            }
            set
            {
                if ((this._projectApproved != value))
                {
                    this.OnProjectApprovedChanging(value);
                    this.RaiseDataMemberChanging("ProjectApproved");
                    this.ValidateProperty("ProjectApproved", value);
                    this._projectApproved = value;
                    this.RaiseDataMemberChanged("ProjectApproved");
                }
            }
        }
        
        /// <summary>
        /// Capped at 50 characters and optional, matching AdminName.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(50)]
        public string ProjectManagerName
        {
            get
            {
                return this._projectManagerName;
            }
            set
            {
                if ((this._projectManagerName != value))
                {
                    this.OnProjectManagerNameChanging(value);
                    this.RaiseDataMemberChanging("ProjectManagerName");
                    this.ValidateProperty("ProjectManagerName", value);
                    this._projectManagerName = value;
                    this.RaiseDataMemberChanged("ProjectManagerName");
                }
            }
        }
        
        /// <summary>
        /// RecId is the entity key. Key marks it as identity, and Editable(false,
        /// AllowInitialValue=true) lets a value be supplied initially but not edited afterwards.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        public int RecId
        {
            get
            {
                return this._recId;
            }
            set
            {
                if ((this._recId != value))
                {
                    this.OnRecIdChanging(value);
                    // Unlike every other setter here, RecId skips RaiseDataMemberChanging and
                    // RaiseDataMemberChanged and raises only RaisePropertyChanged. Bindings still
                    // learn of the new key, but it does not go through the data-member change path
                    // the other properties use.
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaisePropertyChanged("RecId");
                    this.OnRecIdChanged();
                }
            }
        }
        
        /// <summary>
        /// RegDate has no Required or Range attribute, so any DateTime, including the MinValue
        /// default, passes its attribute checks.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.DateTime RegDate
        {
            get
            {
                return this._regDate;
            }
            set
            {
                if ((this._regDate != value))
                {
                    this.OnRegDateChanging(value);
                    this.RaiseDataMemberChanging("RegDate");
                    this.ValidateProperty("RegDate", value);
                    this._regDate = value;
                    this.RaiseDataMemberChanged("RegDate");
                }
            }
        }
        
        /// <summary>
        /// RegDescr is the only text member besides the reject comment with no length cap, so long
        /// descriptions are not rejected by attribute validation.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string RegDescr
        {
            get
            {
                return this._regDescr;
            }
            set
            {
                if ((this._regDescr != value))
                {
                    this.OnRegDescrChanging(value);
                    this.RaiseDataMemberChanging("RegDescr");
                    this.ValidateProperty("RegDescr", value);
                    this._regDescr = value;
                    this.RaiseDataMemberChanged("RegDescr");
                }
            }
        }
        
        /// <summary>
        /// No Range attribute is applied, so negative or very large hour values pass attribute
        /// validation. For example, -2.5 is stored as given.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> RegHrs
        {
            get
            {
                return this._regHrs;
            }
            set
            {
                if ((this._regHrs != value))
                {
                    this.OnRegHrsChanging(value);
                    this.RaiseDataMemberChanging("RegHrs");
                    this.ValidateProperty("RegHrs", value);
                    this._regHrs = value;
                    this.RaiseDataMemberChanged("RegHrs");
                }
            }
        }
        
        /// <summary>
        /// Another nullable flag. Its setter follows the same compare, hook, notify, validate,
        /// assign, notify order as the approval flags.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<bool> RejectRegistration
        {
            get
            {
                return this._rejectRegistration;
            }
            set
            {
                if ((this._rejectRegistration != value))
                {
                    this.OnRejectRegistrationChanging(value);
                    this.RaiseDataMemberChanging("RejectRegistration");
                    this.ValidateProperty("RejectRegistration", value);
                    this._rejectRegistration = value;
                    this.RaiseDataMemberChanged("RejectRegistration");
                }
            }
        }
        
        /// <summary>
        /// Gets a value indicating whether this instance has ChangeIsBillable invoked
        /// </summary>
        [Display(AutoGenerateField=false)]
        public bool IsChangeIsBillableInvoked
        {
            // Reads the base entity's record of whether ChangeIsBillable has been invoked on this
            // instance. The string must match the name used in ChangeIsBillable and
            // OnActionStateChanged.
            get
            {
                return this.IsActionInvoked("ChangeIsBillable");
            }
        }
        
        /// <summary>
        /// Gets a value indicating whether ChangeIsBillable can be invoked
        /// </summary>
        [Display(AutoGenerateField=false)]
        public bool CanChangeIsBillable
        {
            get
            {
                return this.CanInvokeAction("ChangeIsBillable");
            }
        }
        
        /// <summary>
        /// Returns the value of the 'RecId' key.
        /// </summary>
        public override object GetIdentity()
        {
            // Identity comes from the key field alone, boxed as an int. Two instances with the
            // same RecId have the same identity, and a fresh instance reports 0.
            return this._recId;
        }
        
        /// <summary>
        /// Represents the 'ChangeIsBillable' invokable action in the domain model
        /// </summary>
        ///<param name="isbillable">The value for the 'isbillable' action paramater.</param>
        public void ChangeIsBillable(System.Nullable<bool> isbillable)
        {
            // Records the action and its argument on the entity through the base rather than doing
            // the work here. A null isbillable is passed through unchanged. The name must match
            // the string read by IsChangeIsBillableInvoked, CanChangeIsBillable and
            // OnActionStateChanged, or those would track a different action.
            base.InvokeAction("ChangeIsBillable", isbillable);
        }
        
        /// <summary>
        /// Called when the action state has changed.
        /// </summary>
        protected override void OnActionStateChanged()
        {
            // When the base reports an action-state change, this passes the action name with the
            // names of the two properties that expose its state, so their notices can be raised
            // for bindings. Renaming either property requires updating these strings too.
            this.UpdateActionState("ChangeIsBillable", "CanChangeIsBillable", "IsChangeIsBillableInvoked");
        }
    }
}
