/*
 * Defines the client-side entity types that carry creditor invoice approval settings: a
 * per-employee approval setup, employee and account lookup rows, and per-account approver records
 * in two shapes, one with account and employee text and one without. Each type derives from Entity
 * and exposes its data through properties that share one setter pattern: skip if unchanged,
 * announce the change, validate, store, then announce completion. That pattern lets the entity
 * base class track edits, keep original values for members marked RoundtripOriginal, and run the
 * data annotation attributes on every assignment. Each class overrides GetIdentity to return its
 * key field, so the entity set can tell instances apart by that single number.
 */
namespace WorkBook.Server.Services.Setup.CompanySettings.CreditorInvoiceApproval
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'CreditorInvoiceAuthorityApprovalSetup' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.CompanySettings.CreditorInvoiceApproval")]
    public sealed class CreditorInvoiceAuthorityApprovalSetup : Entity
    {
        /// <summary>
        /// Backing fields for the setup row; the nullable amounts and resource ids can hold null,
        /// which stays distinct from zero, so a setting that was never filled in is not read as a
        /// limit of 0.
        /// </summary>
        private decimal? _apprWriteOff;
        private int _compId;
        private int _empId;
        private string _empName;
        private DateTime? _updateDate;
        private int? _updateResId;
        private string _updateResourceName;
        private decimal? _vendApprJob;
        private int? _vendApprJobResourceId;
        private decimal? _vendApprNonJob;
        private int? _vendApprNonJobResourceId;
        private decimal? _vendVouchMove;
        
        /// <summary>
        /// Default constructor.
        /// </summary>
        public CreditorInvoiceAuthorityApprovalSetup()
        {
        }
 
        /// <summary>
        /// Key of the setup row and the value GetIdentity returns; Editable(false,
        /// AllowInitialValue=true) allows the first assignment but treats the member as read-only
        /// after that.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int EmpId
        {
            get
            {
                return this._empId;
            }
            set
            {
                // The equality guard means assigning the current value again raises no events and
                // runs no validation.
                if ((this._empId != value))
                {
                    // Validation runs against the incoming value before the field is overwritten,
                    // so the attributes see the new value while the old one is still stored.
                    this.ValidateProperty("EmpId", value);
                    this._empId = value;
                    // Key setters raise a plain property change instead of the
                    // RaiseDataMemberChanging/RaiseDataMemberChanged pair used by the other
                    // members, so identity changes are not recorded as data member edits.
                    this.RaisePropertyChanged("EmpId");
                }
            }
        }
        
        /// <summary>
        /// Required rejects null, empty or whitespace-only names, and StringLength(255) rejects
        /// names longer than 255 characters; both checks run on each assignment through
        /// ValidateProperty.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(255)]
        [Required()]
        public string EmpName
        {
            get
            {
                return this._empName;
            }
            set
            {
                // String != compares content, so assigning a different string instance with the
                // same characters counts as no change.
                if ((this._empName != value))
                {
                    // The order is changing notice, validation, store, changed notice; the
                    // changing notice comes first so the entity can record the state before the
                    // edit.
                    this.RaiseDataMemberChanging("EmpName");
                    this.ValidateProperty("EmpName", value);
                    this._empName = value;
                    this.RaiseDataMemberChanged("EmpName");
                }
            }
        }
        
        /// <summary>
        /// Nullable write-off amount; along with every other non-key member of the setup row it is
        /// round-tripped and concurrency-checked, so its original value goes back with an update.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public decimal? ApprWriteOff
        {
            get
            {
                return this._apprWriteOff;
            }
            set
            {
                // Nullable comparison treats null and null as equal and null and any number as
                // different, so clearing an already-null amount does nothing, while setting 0 on a
                // null amount raises the change events.
                if ((this._apprWriteOff != value))
                {
                    this.RaiseDataMemberChanging("ApprWriteOff");
                    this.ValidateProperty("ApprWriteOff", value);
                    this._apprWriteOff = value;
                    this.RaiseDataMemberChanged("ApprWriteOff");
                }
            }
        }

		/// <summary>
        /// Called during the execution of the <see cref="Entity.GetIdentity"/> method, returns the identity for the current instance.
        /// </summary>
        /// <returns>The unique identity of the current instance.</returns>
        public override object GetIdentity()
        {
            // Returns the boxed employee id, so two setup rows with the same EmpId share an
            // identity whatever their other values are.
            return this._empId;
        }
        
        /// <summary>
        /// Company id is an ordinary tracked member, not part of the key, so identity depends on
        /// EmpId alone even if rows for several companies are loaded.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        /// Nullable decimal, stored with no range or sign check, because no validation attribute is
        /// declared on it.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public decimal? VendApprJob
        {
            get
            {
                return this._vendApprJob;
            }
            set
            {
                // Decimal equality ignores trailing zeros: with 1.0 stored, assigning 1.00
                // compares equal and is skipped, so the field keeps the scale of 1.0.
                if ((this._vendApprJob != value))
                {
                    this.RaiseDataMemberChanging("VendApprJob");
                    this.ValidateProperty("VendApprJob", value);
                    this._vendApprJob = value;
                    this.RaiseDataMemberChanged("VendApprJob");
                }
            }
        }
        
        /// <summary>
        /// Nullable resource id paired by name with VendApprJob; the setter does not check that the
        /// two are set together.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int? VendApprJobResourceId
        {
            get
            {
                return this._vendApprJobResourceId;
            }
            set
            {
                if ((this._vendApprJobResourceId != value))
                {
                    this.RaiseDataMemberChanging("VendApprJobResourceId");
                    this.ValidateProperty("VendApprJobResourceId", value);
                    this._vendApprJobResourceId = value;
                    this.RaiseDataMemberChanged("VendApprJobResourceId");
                }
            }
        }
        
        /// <summary>
        /// Nullable amount paired by name with VendApprNonJobResourceId; as with the job pair, each
        /// member is stored and tracked on its own.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public decimal? VendApprNonJob
        {
            get
            {
                return this._vendApprNonJob;
            }
            set
            {
                if ((this._vendApprNonJob != value))
                {
                    this.RaiseDataMemberChanging("VendApprNonJob");
                    this.ValidateProperty("VendApprNonJob", value);
                    this._vendApprNonJob = value;
                    this.RaiseDataMemberChanged("VendApprNonJob");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int? VendApprNonJobResourceId
        {
            get
            {
                return this._vendApprNonJobResourceId;
            }
            set
            {
                if ((this._vendApprNonJobResourceId != value))
                {
                    this.RaiseDataMemberChanging("VendApprNonJobResourceId");
                    this.ValidateProperty("VendApprNonJobResourceId", value);
                    this._vendApprNonJobResourceId = value;
                    this.RaiseDataMemberChanged("VendApprNonJobResourceId");
                }
            }
        }
        
        /// <summary>
        /// Another nullable amount with no validation attribute; it is round-tripped and
        /// concurrency-checked like the other members.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public decimal? VendVouchMove
        {
            get
            {
                return this._vendVouchMove;
            }
            set
            {
                if ((this._vendVouchMove != value))
                {
                    this.RaiseDataMemberChanging("VendVouchMove");
                    this.ValidateProperty("VendVouchMove", value);
                    this._vendVouchMove = value;
                    this.RaiseDataMemberChanged("VendVouchMove");
                }
            }
        }
        
        /// <summary>
        /// Nullable timestamp that is only stored here; nothing in this class fills it in when
        /// other members change.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public DateTime? UpdateDate
        {
            get
            {
                return this._updateDate;
            }
            set
            {
                // DateTime equality compares ticks only, so two values with the same ticks but a
                // different Kind count as equal and raise no change.
                if ((this._updateDate != value))
                {
                    this.RaiseDataMemberChanging("UpdateDate");
                    this.ValidateProperty("UpdateDate", value);
                    this._updateDate = value;
                    this.RaiseDataMemberChanged("UpdateDate");
                }
            }
        }
        
        /// <summary>
        /// StringLength(255) without Required, so null or empty is accepted and only names over 255
        /// characters fail validation.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        [RoundtripOriginal()]
        public string UpdateResourceName
        {
            get
            {
                return this._updateResourceName;
            }
            set
            {
                if ((this._updateResourceName != value))
                {
                    this.RaiseDataMemberChanging("UpdateResourceName");
                    this.ValidateProperty("UpdateResourceName", value);
                    this._updateResourceName = value;
                    this.RaiseDataMemberChanged("UpdateResourceName");
                }
            }
        }
        
        /// <summary>
        /// Nullable resource id stored next to UpdateResourceName; the setters do not keep the two
        /// in step.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int? UpdateResId
        {
            get
            {
                return this._updateResId;
            }
            set
            {
                if ((this._updateResId != value))
                {
                    this.RaiseDataMemberChanging("UpdateResId");
                    this.ValidateProperty("UpdateResId", value);
                    this._updateResId = value;
                    this.RaiseDataMemberChanged("UpdateResId");
                }
            }
        }
    }

    /// <summary>
    /// The 'Employee' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.CompanySettings.CreditorInvoiceApproval")]
    public sealed class Employee : Entity
    {
        /// <summary>
        /// Backing fields for an id and name pair; the id is the key and the value GetIdentity
        /// returns.
        /// </summary>
        private int _employeeId;
        private string _employeeName;
        
        /// <summary>
        /// Default constructor.
        /// </summary>
        public Employee()
        {
        }
 
        /// <summary>
        /// Key member; as in the setup row it accepts its initial value and then counts as
        /// read-only, and changing it raises only a plain property change.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int EmployeeId
        {
            get
            {
                return this._employeeId;
            }
            set
            {
                if ((this._employeeId != value))
                {
                    this.ValidateProperty("EmployeeId", value);
                    this._employeeId = value;
                    this.RaisePropertyChanged("EmployeeId");
                }
            }
        }
        
        /// <summary>
        /// Required with a 250-character limit, one shorter than the 255 allowed for EmpName on the
        /// setup row, so a 251 to 255 character name passes there but fails here.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [Required()]
        [StringLength(250)]
        public string EmployeeName
        {
            get
            {
                return this._employeeName;
            }
            set
            {
                if ((this._employeeName != value))
                {
                    this.RaiseDataMemberChanging("EmployeeName");
                    this.ValidateProperty("EmployeeName", value);
                    this._employeeName = value;
                    this.RaiseDataMemberChanged("EmployeeName");
                }
            }
        }

		/// <summary>
        /// Called during the execution of the <see cref="Entity.GetIdentity"/> method, returns the identity for the current instance.
        /// </summary>
        /// <returns>The unique identity of the current instance.</returns>
        public override object GetIdentity()
        {
            // Identity is the boxed employee id, so the entity set treats rows with equal
            // EmployeeId as the same employee.
            return this._employeeId;
        }
       
        
        /// <summary>
        /// Returns the employee name, so a control that shows items through ToString displays the
        /// name rather than the type name.
        /// </summary>
        public override string ToString()
        {
            return this.EmployeeName.ToString();
        }

    }
    
    /// <summary>
    /// The 'FinAccountApprover' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.CompanySettings.CreditorInvoiceApproval")]
    public sealed class FinAccountApprover : Entity
    {
        /// <summary>
        /// Backing fields for an approver record; RecordId is the key, while AccId, ResourceId,
        /// TriggerAmount, Priority and the two flags are ordinary tracked members.
        /// </summary>
        private int _accId;
        private bool _allowMove;
        private bool _isActive;
        private int? _priority;
        private int _recordId;
        private int _resourceId;
        private decimal? _triggerAmount;
        
        /// <summary>
        /// Default constructor.
        /// </summary>
        public FinAccountApprover()
        {
        }

		/// <summary>
        /// Called during the execution of the <see cref="Entity.GetIdentity"/> method, returns the identity for the current instance.
        /// </summary>
        /// <returns>The unique identity of the current instance.</returns>
        public override object GetIdentity()
        {
            // Identity comes from the record id, so several approver rows for the same account and
            // resource stay distinct as long as their RecordId values differ.
            return this._recordId;
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int AccId
        {
            get
            {
                return this._accId;
            }
            set
            {
                if ((this._accId != value))
                {
                    this.RaiseDataMemberChanging("AccId");
                    this.ValidateProperty("AccId", value);
                    this._accId = value;
                    this.RaiseDataMemberChanged("AccId");
                }
            }
        }
        
        /// <summary>
        /// Plain bool with no null state, so a new instance starts with AllowMove false until it is
        /// set.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool AllowMove
        {
            get
            {
                return this._allowMove;
            }
            set
            {
                // For a bool, the guard only lets through an actual flip from false to true or
                // true to false.
                if ((this._allowMove != value))
                {
                    this.RaiseDataMemberChanging("AllowMove");
                    this.ValidateProperty("AllowMove", value);
                    this._allowMove = value;
                    this.RaiseDataMemberChanged("AllowMove");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool IsActive
        {
            get
            {
                return this._isActive;
            }
            set
            {
                if ((this._isActive != value))
                {
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                }
            }
        }
        
        /// <summary>
        /// Nullable priority with no range check; null is stored as is and is kept distinct from 0.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int? Priority
        {
            get
            {
                return this._priority;
            }
            set
            {
                if ((this._priority != value))
                {
                    this.RaiseDataMemberChanging("Priority");
                    this.ValidateProperty("Priority", value);
                    this._priority = value;
                    this.RaiseDataMemberChanged("Priority");
                }
            }
        }

        /// <summary>
        /// Key member marked DatabaseGenerated(Identity), so the database produces the value; a new
        /// instance keeps 0 until an assigned value is put into it.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int RecordId
        {
            get
            {
                return this._recordId;
            }
            set
            {
                if ((this._recordId != value))
                {
                    // As with the other keys, the value is validated and stored without the data
                    // member change pair, so it is not tracked as a member edit.
                    this.ValidateProperty("RecordId", value);
                    this._recordId = value;
                    this.RaisePropertyChanged("RecordId");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable resource id, so an instance that never had it set holds 0 rather than null.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int ResourceId
        {
            get
            {
                return this._resourceId;
            }
            set
            {
                if ((this._resourceId != value))
                {
                    this.RaiseDataMemberChanging("ResourceId");
                    this.ValidateProperty("ResourceId", value);
                    this._resourceId = value;
                    this.RaiseDataMemberChanged("ResourceId");
                }
            }
        }
        
        /// <summary>
        /// Nullable threshold amount with no validation attribute; the same decimal comparison rule
        /// applies, so 100 and 100.00 count as equal.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public decimal? TriggerAmount
        {
            get
            {
                return this._triggerAmount;
            }
            set
            {
                if ((this._triggerAmount != value))
                {
                    this.RaiseDataMemberChanging("TriggerAmount");
                    this.ValidateProperty("TriggerAmount", value);
                    this._triggerAmount = value;
                    this.RaiseDataMemberChanged("TriggerAmount");
                }
            }
        }
    }
    
    /// <summary>
    /// The 'FinanceAccountApproval' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.CompanySettings.CreditorInvoiceApproval")]
    public sealed class FinanceAccountApproval : Entity
    {
        /// <summary>
        /// Backing fields for the approver shape that also carries text: the same members as
        /// FinAccountApprover plus AccDesc, AccNo and EmpName.
        /// </summary>
        private string _accDesc;
        private int _accId;
        private string _accNo;
        private bool _allowMove;
        private string _empName;
        private bool _isActive;
        private int? _priority;
        private int _recordId;
        private int _resourceId;
        private decimal? _triggerAmount;
        
        /// <summary>
        /// Default constructor.
        /// </summary>
        public FinanceAccountApproval()
        {
        }
        
        /// <summary>
        /// Required with no length limit, so null, empty or whitespace-only text fails and any
        /// longer text passes.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [Required()]
        [RoundtripOriginal()]
        public string AccDesc
        {
            get
            {
                return this._accDesc;
            }
            set
            {
                if ((this._accDesc != value))
                {
                    this.RaiseDataMemberChanging("AccDesc");
                    this.ValidateProperty("AccDesc", value);
                    this._accDesc = value;
                    this.RaiseDataMemberChanged("AccDesc");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int AccId
        {
            get
            {
                return this._accId;
            }
            set
            {
                if ((this._accId != value))
                {
                    this.RaiseDataMemberChanging("AccId");
                    this.ValidateProperty("AccId", value);
                    this._accId = value;
                    this.RaiseDataMemberChanged("AccId");
                }
            }
        }
        
        /// <summary>
        /// Required string account number; as with AccDesc no length limit is declared, so only
        /// null, empty or whitespace-only values fail.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [Required()]
        [RoundtripOriginal()]
        public string AccNo
        {
            get
            {
                return this._accNo;
            }
            set
            {
                if ((this._accNo != value))
                {
                    this.RaiseDataMemberChanging("AccNo");
                    this.ValidateProperty("AccNo", value);
                    this._accNo = value;
                    this.RaiseDataMemberChanged("AccNo");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool AllowMove
        {
            get
            {
                return this._allowMove;
            }
            set
            {
                if ((this._allowMove != value))
                {
                    this.RaiseDataMemberChanging("AllowMove");
                    this.ValidateProperty("AllowMove", value);
                    this._allowMove = value;
                    this.RaiseDataMemberChanged("AllowMove");
                }
            }
        }
        
        /// <summary>
        /// Carries no Required or StringLength attribute, unlike EmpName on the setup row, so null
        /// and names of any length pass validation here.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
                    this.RaiseDataMemberChanging("EmpName");
                    this.ValidateProperty("EmpName", value);
                    this._empName = value;
                    this.RaiseDataMemberChanged("EmpName");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool IsActive
        {
            get
            {
                return this._isActive;
            }
            set
            {
                if ((this._isActive != value))
                {
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int? Priority
        {
            get
            {
                return this._priority;
            }
            set
            {
                if ((this._priority != value))
                {
                    this.RaiseDataMemberChanging("Priority");
                    this.ValidateProperty("Priority", value);
                    this._priority = value;
                    this.RaiseDataMemberChanged("Priority");
                }
            }
        }

		/// <summary>
        /// Called during the execution of the <see cref="Entity.GetIdentity"/> method, returns the identity for the current instance.
        /// </summary>
        /// <returns>The unique identity of the current instance.</returns>
        public override object GetIdentity()
        {
            // Identity is the record id, matching the key member declared below.
            return this._recordId;
        }
        
        /// <summary>
        /// Key with no DatabaseGenerated attribute, unlike RecordId in FinAccountApprover; the
        /// value is whatever is assigned, and 0 on a new instance.
        /// </summary>
        [DataMember()]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [Editable(false, AllowInitialValue=true)]
        public int RecordId
        {
            get
            {
                return this._recordId;
            }
            set
            {
                if ((this._recordId != value))
                {
                    this.ValidateProperty("RecordId", value);
                    this._recordId = value;
                    this.RaisePropertyChanged("RecordId");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int ResourceId
        {
            get
            {
                return this._resourceId;
            }
            set
            {
                if ((this._resourceId != value))
                {
                    this.RaiseDataMemberChanging("ResourceId");
                    this.ValidateProperty("ResourceId", value);
                    this._resourceId = value;
                    this.RaiseDataMemberChanged("ResourceId");
                }
            }
        }
        
        /// <summary>
        /// Nullable threshold amount, tracked and validated like the others with no attributes
        /// beyond round-trip and concurrency.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public decimal? TriggerAmount
        {
            get
            {
                return this._triggerAmount;
            }
            set
            {
                if ((this._triggerAmount != value))
                {
                    this.RaiseDataMemberChanging("TriggerAmount");
                    this.ValidateProperty("TriggerAmount", value);
                    this._triggerAmount = value;
                    this.RaiseDataMemberChanged("TriggerAmount");
                }
            }
        }
    }
    
    /// <summary>
    /// The 'FinanceAccountApprovalAccountList' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.CompanySettings.CreditorInvoiceApproval")]
    public sealed class FinanceAccountApprovalAccountList : Entity
    {
        /// <summary>
        /// Backing fields for an account id and name pair, keyed by the id.
        /// </summary>
        private int _accountId;
        private string _accountName;
        
        /// <summary>
        /// Default constructor.
        /// </summary>
        public FinanceAccountApprovalAccountList()
        {
        }
 
        /// <summary>
        /// Key member without ConcurrencyCheck, so unlike the other keys in this namespace its
        /// value is not part of the concurrency check.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int AccountId
        {
            get
            {
                return this._accountId;
            }
            set
            {
                if ((this._accountId != value))
                {
                    this.ValidateProperty("AccountId", value);
                    this._accountId = value;
                    this.RaisePropertyChanged("AccountId");
                }
            }
        }
        
        /// <summary>
        /// Carries only DataMember, so no validation attribute applies and, without
        /// RoundtripOriginal or ConcurrencyCheck, its original value is not round-tripped or
        /// concurrency-checked.
        /// </summary>
        [DataMember()]
        public string AccountName
        {
            get
            {
                return this._accountName;
            }
            set
            {
                // Changing notice, validation, store and changed notice run in the same order as
                // in the other classes, so edits are still tracked even without the extra
                // attributes.
                if ((this._accountName != value))
                {
                    this.RaiseDataMemberChanging("AccountName");
                    this.ValidateProperty("AccountName", value);
                    this._accountName = value;
                    this.RaiseDataMemberChanged("AccountName");
                }
            }
        }

		/// <summary>
        /// Called during the execution of the <see cref="Entity.GetIdentity"/> method, returns the identity for the current instance.
        /// </summary>
        /// <returns>The unique identity of the current instance.</returns>
        public override object GetIdentity()
        {
            // Returns the boxed account id; two rows with equal AccountId share one identity.
            return this._accountId;
        }
        
        
        /// <summary>
        /// The null-coalescing operator returns an empty string when no name is set, so the result
        /// is never null.
        /// </summary>
        public override string ToString()
        {
            return this.AccountName ?? string.Empty;
        }

    }
}
