/*
 * Defines the client-side TimeReg entity for WCF RIA Services: a change-tracked record of one time
 * registration, holding its keys, dates, hours, approval fields and cost and sale amounts. Each
 * scalar property setter runs the same steps: skip if the value is unchanged, raise the
 * data-member-changing notification, validate, store, then raise the changed notification, so
 * change tracking and bindings see every real edit. Five navigation properties wrap EntityRef
 * holders that are created on first read, and private Filter methods match related entities by
 * EmpId, RecId or SeqNo. Their setters clear the old partner's back-reference before linking the
 * new one. GetIdentity returns RecId, which the Key attribute also marks as the entity key.
 */
namespace WorkBook.Server.Services.TimeAndExpense {
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;


    /// <summary>
    /// The 'TimeReg' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.TimeAndExpense"
)]
    public sealed class TimeReg : Entity {

        /// <summary>
        /// Each private field backs the public property with the matching name; the getter returns
        /// the field as is, and writes go through the setter so that notification and validation
        /// run.
        /// </summary>
        private int _aId;

        /// <summary>
        /// Nullable fields such as this one hold null until a value is loaded or assigned; null is
        /// a legal state for them, not an error.
        /// </summary>
        private System.Nullable<System.DateTime> _approvalAdminDate;

        private System.Nullable<int> _approvalAdminResourceId;

        private System.Nullable<System.DateTime> _approvalEmployeeDate;

        private System.Nullable<int> _approvalEmployeeResourceId;

        private System.Nullable<System.DateTime> _approvalProjectManagerDate;

        private System.Nullable<int> _approvalProjectManagerResourceId;

        private string _approvalRejectComment;

        private System.Nullable<System.DateTime> _approvalRejectDate;

        private System.Nullable<int> _approvalRejectResourceId;

        /// <summary>
        /// Kept as a nullable int; this class gives no meaning to its numeric values and checks no
        /// range for them.
        /// </summary>
        private System.Nullable<int> _approvalStatus;

        /// <summary>
        /// The property over this field carries no ConcurrencyCheck attribute, so its value takes
        /// no part in the concurrency comparison.
        /// </summary>
        private bool _approveIsEnabled;

        private System.Nullable<decimal> _costCurrencyAmount;

        private System.Nullable<int> _costCurrencyId;

        private System.Nullable<int> _empHoliRecId;

        /// <summary>
        /// _empId, _recId and _seqNo also serve as the join keys the Filter methods read when
        /// resolving related entities.
        /// </summary>
        private int _empId;

        /// <summary>
        /// EntityRef holders like this stay null until the matching navigation getter first runs
        /// and creates them; code must go through the navigation property, not the field, to be
        /// sure the holder exists.
        /// </summary>
        private EntityRef<Employee> _employee;

        private System.Nullable<decimal> _hrsEstRem;

        private System.Nullable<decimal> _hrsMoved;

        private System.Nullable<decimal> _icSale;

        private System.Nullable<bool> _isBillable;

        private int _jobId;

        private int _journNo;

        private System.Nullable<int> _payrollJournId;

        /// <summary>
        /// Non-nullable DateTime fields start at DateTime.MinValue in a new TimeReg, because the
        /// constructor assigns nothing.
        /// </summary>
        private System.DateTime _postDate;

        private int _pricelistID;

        private bool _recCustVis;

        /// <summary>
        /// _recId is what GetIdentity returns; a fresh instance holds 0 here until a value is
        /// loaded or assigned.
        /// </summary>
        private int _recId;

        private System.DateTime _regDate;

        private string _regDescr;

        private string _regDescrInternal;

        private bool _regDescrReq;

        private System.Nullable<decimal> _regHrs;

        private System.Nullable<decimal> _saleCurrencyAmount;

        private System.Nullable<int> _saleCurrencyId;

        private System.Nullable<decimal> _saleOriginal;

        /// <summary>
        /// _scaleX is a non-nullable decimal that starts at 0; like _hrsEstRem and
        /// _approveIsEnabled, its property is round-tripped but not concurrency checked.
        /// </summary>
        private decimal _scaleX;

        private int _seqNo;

        private System.Nullable<decimal> _tariffAdditionalPercentCost;

        private System.Nullable<decimal> _tariffAdditionalPercentSale;

        private System.Nullable<int> _tariffId;

        private System.Nullable<int> _taskId;

        private EntityRef<TimeRegDayType> _timeRegDayType;

        /// <summary>
        /// This is the only EntityRef whose association is marked IsForeignKey, so its setter is
        /// also the only one that writes a scalar key field.
        /// </summary>
        private EntityRef<TimeRegHeader> _timeRegHeader;

        private EntityRef<TimeRegLockText> _timeRegLockText;

        private EntityRef<TimeRegRejectedOpenEntry> _timeRegRejectedOpenEntry;
        /// <summary>
        /// The constructor sets no field, so every field starts at its type default: 0, false, null
        /// or DateTime.MinValue.
        /// </summary>
        public TimeReg() {
        }

        /// <summary>
        /// RoundtripOriginal makes RIA Services send the value as it was loaded back with an
        /// update, and ConcurrencyCheck puts that original value into the server's optimistic
        /// concurrency comparison; most scalar properties here carry both attributes.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int AId {
            get {
                return _aId;
            }
            // All scalar setters here follow one order: compare, raise changing, validate, store,
            // raise changed. The early equality test means assigning the current value again does
            // nothing; for example, setting AId to 5 when it already holds 5 returns at once, with
            // no notification and no edit recorded.
            set {
                if ((_aId != value)) {
                    // The changing notification comes before validation and assignment, so the
                    // entity can record its state before the edit while the field still holds the
                    // old value.
                    this.RaiseDataMemberChanging("AId");
                    // Validation runs on the incoming value before the store, so the field is not
                    // written before the property's validation rules have seen the value.
                    this.ValidateProperty("AId", value);
                    _aId = value;
                    // The changed notification fires after the store, so listeners that read AId
                    // from it get the new value.
                    this.RaiseDataMemberChanged("AId");
                }
            }
        }

        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> ApprovalAdminDate {
            get {
                return _approvalAdminDate;
            }
            set {
                // For a nullable DateTime the lifted != treats two nulls as equal, so assigning
                // null over null does nothing, while null over a date or a date over null counts
                // as a change.
                if ((_approvalAdminDate != value)) {
                    this.RaiseDataMemberChanging("ApprovalAdminDate");
                    this.ValidateProperty("ApprovalAdminDate", value);
                    _approvalAdminDate = value;
                    this.RaiseDataMemberChanged("ApprovalAdminDate");
                }
            }
        }

        /// <summary>
        /// Holds the resource id that pairs with ApprovalAdminDate. This class keeps no rule tying
        /// the two, so either can be null while the other is set.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ApprovalAdminResourceId {
            get {
                return _approvalAdminResourceId;
            }
            set {
                if ((_approvalAdminResourceId != value)) {
                    this.RaiseDataMemberChanging("ApprovalAdminResourceId");
                    this.ValidateProperty("ApprovalAdminResourceId", value);
                    _approvalAdminResourceId = value;
                    this.RaiseDataMemberChanged("ApprovalAdminResourceId");
                }
            }
        }

        /// <summary>
        /// The employee, project manager and reject approval fields repeat the admin pattern: a
        /// nullable date and a nullable resource id, each set on its own.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> ApprovalEmployeeDate {
            get {
                return _approvalEmployeeDate;
            }
            set {
                if ((_approvalEmployeeDate != value)) {
                    this.RaiseDataMemberChanging("ApprovalEmployeeDate");
                    this.ValidateProperty("ApprovalEmployeeDate", value);
                    _approvalEmployeeDate = value;
                    this.RaiseDataMemberChanged("ApprovalEmployeeDate");
                }
            }
        }

        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ApprovalEmployeeResourceId {
            get {
                return _approvalEmployeeResourceId;
            }
            set {
                if ((_approvalEmployeeResourceId != value)) {
                    this.RaiseDataMemberChanging("ApprovalEmployeeResourceId");
                    this.ValidateProperty("ApprovalEmployeeResourceId", value);
                    _approvalEmployeeResourceId = value;
                    this.RaiseDataMemberChanged("ApprovalEmployeeResourceId");
                }
            }
        }

        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> ApprovalProjectManagerDate {
            get {
                return _approvalProjectManagerDate;
            }
            set {
                if ((_approvalProjectManagerDate != value)) {
                    this.RaiseDataMemberChanging("ApprovalProjectManagerDate");
                    this.ValidateProperty("ApprovalProjectManagerDate", value);
                    _approvalProjectManagerDate = value;
                    this.RaiseDataMemberChanged("ApprovalProjectManagerDate");
                }
            }
        }

        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ApprovalProjectManagerResourceId {
            get {
                return _approvalProjectManagerResourceId;
            }
            set {
                if ((_approvalProjectManagerResourceId != value)) {
                    this.RaiseDataMemberChanging("ApprovalProjectManagerResourceId");
                    this.ValidateProperty("ApprovalProjectManagerResourceId", value);
                    _approvalProjectManagerResourceId = value;
                    this.RaiseDataMemberChanged("ApprovalProjectManagerResourceId");
                }
            }
        }

        /// <summary>
        /// String != compares contents, so assigning an equal string held in a different instance
        /// does nothing; null over an empty string, or the reverse, counts as a change.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ApprovalRejectComment {
            get {
                return _approvalRejectComment;
            }
            set {
                if ((_approvalRejectComment != value)) {
                    this.RaiseDataMemberChanging("ApprovalRejectComment");
                    this.ValidateProperty("ApprovalRejectComment", value);
                    _approvalRejectComment = value;
                    this.RaiseDataMemberChanged("ApprovalRejectComment");
                }
            }
        }

        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> ApprovalRejectDate {
            get {
                return _approvalRejectDate;
            }
            set {
                if ((_approvalRejectDate != value)) {
                    this.RaiseDataMemberChanging("ApprovalRejectDate");
                    this.ValidateProperty("ApprovalRejectDate", value);
                    _approvalRejectDate = value;
                    this.RaiseDataMemberChanged("ApprovalRejectDate");
                }
            }
        }

        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ApprovalRejectResourceId {
            get {
                return _approvalRejectResourceId;
            }
            set {
                if ((_approvalRejectResourceId != value)) {
                    this.RaiseDataMemberChanging("ApprovalRejectResourceId");
                    this.ValidateProperty("ApprovalRejectResourceId", value);
                    _approvalRejectResourceId = value;
                    this.RaiseDataMemberChanged("ApprovalRejectResourceId");
                }
            }
        }

        /// <summary>
        /// The status is stored as a nullable int with no range check in this class; any value that
        /// passes ValidateProperty is kept.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ApprovalStatus {
            get {
                return _approvalStatus;
            }
            set {
                if ((_approvalStatus != value)) {
                    this.RaiseDataMemberChanging("ApprovalStatus");
                    this.ValidateProperty("ApprovalStatus", value);
                    _approvalStatus = value;
                    this.RaiseDataMemberChanged("ApprovalStatus");
                }
            }
        }

        /// <summary>
        /// approveIsEnabled carries RoundtripOriginal but no ConcurrencyCheck, so its original
        /// value is sent back with an update without joining the concurrency comparison. HrsEstRem
        /// and ScaleX are treated the same way.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool approveIsEnabled {
            get {
                return _approveIsEnabled;
            }
            set {
                if ((_approveIsEnabled != value)) {
                    this.RaiseDataMemberChanging("approveIsEnabled");
                    this.ValidateProperty("approveIsEnabled", value);
                    _approveIsEnabled = value;
                    this.RaiseDataMemberChanged("approveIsEnabled");
                }
            }
        }

        /// <summary>
        /// Decimal equality ignores scale, so assigning 12.50 when the field holds 12.5 counts as
        /// no change and the stored form stays 12.5; going from null to a value, or back, does
        /// count as a change.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> CostCurrencyAmount {
            get {
                return _costCurrencyAmount;
            }
            set {
                if ((_costCurrencyAmount != value)) {
                    this.RaiseDataMemberChanging("CostCurrencyAmount");
                    this.ValidateProperty("CostCurrencyAmount", value);
                    _costCurrencyAmount = value;
                    this.RaiseDataMemberChanged("CostCurrencyAmount");
                }
            }
        }

        /// <summary>
        /// CostCurrencyId and CostCurrencyAmount are separate properties; setting one leaves the
        /// other as it was.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> CostCurrencyId {
            get {
                return _costCurrencyId;
            }
            set {
                if ((_costCurrencyId != value)) {
                    this.RaiseDataMemberChanging("CostCurrencyId");
                    this.ValidateProperty("CostCurrencyId", value);
                    _costCurrencyId = value;
                    this.RaiseDataMemberChanged("CostCurrencyId");
                }
            }
        }

        /// <summary>
        /// EmpHoliRecId is a plain nullable int; none of the associations in this class joins on
        /// it.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> EmpHoliRecId {
            get {
                return _empHoliRecId;
            }
            set {
                if ((_empHoliRecId != value)) {
                    this.RaiseDataMemberChanging("EmpHoliRecId");
                    this.ValidateProperty("EmpHoliRecId", value);
                    _empHoliRecId = value;
                    this.RaiseDataMemberChanged("EmpHoliRecId");
                }
            }
        }

        /// <summary>
        /// EmpId is the key FilterEmployee compares, so changing it changes which loaded Employee
        /// the Employee getter finds. This setter does not touch the Employee reference itself.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int EmpId {
            get {
                return _empId;
            }
            set {
                if ((_empId != value)) {
                    this.RaiseDataMemberChanging("EmpId");
                    this.ValidateProperty("EmpId", value);
                    _empId = value;
                    this.RaiseDataMemberChanged("EmpId");
                }
            }
        }

        /// <summary>
        /// The TimeReg_Employee association joins this.EmpId to Employee.EmpId and is not marked
        /// IsForeignKey, unlike TimeRegHeader.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("TimeReg_Employee", "EmpId", "EmpId")]
        public Employee Employee {
            // On first read the EntityRef is created with FilterEmployee as its predicate and then
            // resolves the related Employee from entities already loaded; the getter returns null
            // when none with this EmpId is present.
            get {
                if ((_employee == null)) {
                    _employee = new EntityRef<Employee>(this, "Employee", this.FilterEmployee);
                }
                return _employee.Entity;
            }
            // The setter reads through the property rather than the field, so the EntityRef exists
            // before it is written. It detaches the old Employee first, then links the new one and
            // sets its TimeReg back to this. For example, replacing A with B leaves A.TimeReg null
            // and B.TimeReg pointing at this entity.
            set {
                Employee previous = this.Employee;
                if ((previous != value)) {
                    this.ValidateProperty("Employee", value);
                    if ((previous != null)) {
                        _employee.Entity = null;
                        previous.TimeReg = null;
                    }
                    _employee.Entity = value;
                    if ((value != null)) {
                        value.TimeReg = this;
                    }
                    // RaisePropertyChanged is used here rather than the data-member pair, and
                    // EmpId is left as it was; only the object reference changes.
                    this.RaisePropertyChanged("Employee");
                }
            }
        }

        /// <summary>
        /// With no ConcurrencyCheck, a difference in this value alone does not fail an update's
        /// concurrency comparison.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> HrsEstRem {
            get {
                return _hrsEstRem;
            }
            set {
                if ((_hrsEstRem != value)) {
                    this.RaiseDataMemberChanging("HrsEstRem");
                    this.ValidateProperty("HrsEstRem", value);
                    _hrsEstRem = value;
                    this.RaiseDataMemberChanged("HrsEstRem");
                }
            }
        }

        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> HrsMoved {
            get {
                return _hrsMoved;
            }
            set {
                if ((_hrsMoved != value)) {
                    this.RaiseDataMemberChanging("HrsMoved");
                    this.ValidateProperty("HrsMoved", value);
                    _hrsMoved = value;
                    this.RaiseDataMemberChanged("HrsMoved");
                }
            }
        }

        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> ICSale {
            get {
                return _icSale;
            }
            set {
                if ((_icSale != value)) {
                    this.RaiseDataMemberChanging("ICSale");
                    this.ValidateProperty("ICSale", value);
                    _icSale = value;
                    this.RaiseDataMemberChanged("ICSale");
                }
            }
        }

        /// <summary>
        /// A nullable bool has three states, and the != test tells null, true and false apart, so
        /// moving between any two of them counts as a change.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> IsBillable {
            get {
                return _isBillable;
            }
            set {
                if ((_isBillable != value)) {
                    this.RaiseDataMemberChanging("IsBillable");
                    this.ValidateProperty("IsBillable", value);
                    _isBillable = value;
                    this.RaiseDataMemberChanged("IsBillable");
                }
            }
        }

        /// <summary>
        /// JobId is non-nullable, so a fresh TimeReg holds 0 here until a value is set or loaded.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int JobId {
            get {
                return _jobId;
            }
            set {
                if ((_jobId != value)) {
                    this.RaiseDataMemberChanging("JobId");
                    this.ValidateProperty("JobId", value);
                    _jobId = value;
                    this.RaiseDataMemberChanged("JobId");
                }
            }
        }

        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int JournNo {
            get {
                return _journNo;
            }
            set {
                if ((_journNo != value)) {
                    this.RaiseDataMemberChanging("JournNo");
                    this.ValidateProperty("JournNo", value);
                    _journNo = value;
                    this.RaiseDataMemberChanged("JournNo");
                }
            }
        }

        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> PayrollJournId {
            get {
                return _payrollJournId;
            }
            set {
                if ((_payrollJournId != value)) {
                    this.RaiseDataMemberChanging("PayrollJournId");
                    this.ValidateProperty("PayrollJournId", value);
                    _payrollJournId = value;
                    this.RaiseDataMemberChanged("PayrollJournId");
                }
            }
        }

        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime PostDate {
            get {
                return _postDate;
            }
            set {
                // DateTime equality compares ticks only, so a value that differs from the stored
                // one only in its Kind counts as unchanged and is not stored.
                if ((_postDate != value)) {
                    this.RaiseDataMemberChanging("PostDate");
                    this.ValidateProperty("PostDate", value);
                    _postDate = value;
                    this.RaiseDataMemberChanged("PostDate");
                }
            }
        }

        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int PricelistID {
            get {
                return _pricelistID;
            }
            set {
                if ((_pricelistID != value)) {
                    this.RaiseDataMemberChanging("PricelistID");
                    this.ValidateProperty("PricelistID", value);
                    _pricelistID = value;
                    this.RaiseDataMemberChanged("PricelistID");
                }
            }
        }

        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool RecCustVis {
            get {
                return _recCustVis;
            }
            set {
                if ((_recCustVis != value)) {
                    this.RaiseDataMemberChanging("RecCustVis");
                    this.ValidateProperty("RecCustVis", value);
                    _recCustVis = value;
                    this.RaiseDataMemberChanged("RecCustVis");
                }
            }
        }

        /// <summary>
        /// RecId is the Key, so RIA Services uses it for entity identity. Editable(false,
        /// AllowInitialValue=true) allows an initial value but marks the property as not editable
        /// afterwards, and the DatabaseGenerated Identity option marks the value as generated by
        /// the database.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        public int RecId {
            get {
                return _recId;
            }
            // Unlike every other scalar setter, this one raises neither data-member notification,
            // only RaisePropertyChanged. Changing RecId also changes GetIdentity and which day
            // type, lock text and rejected entry the RecId filters match.
            set {
                if ((_recId != value)) {
                    this.ValidateProperty("RecId", value);
                    _recId = value;
                    this.RaisePropertyChanged("RecId");
                }
            }
        }

        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime RegDate {
            get {
                return _regDate;
            }
            set {
                if ((_regDate != value)) {
                    this.RaiseDataMemberChanging("RegDate");
                    this.ValidateProperty("RegDate", value);
                    _regDate = value;
                    this.RaiseDataMemberChanged("RegDate");
                }
            }
        }

        /// <summary>
        /// RegDescr and RegDescrInternal are independent strings; assigning one never touches the
        /// other.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RegDescr {
            get {
                return _regDescr;
            }
            set {
                if ((_regDescr != value)) {
                    this.RaiseDataMemberChanging("RegDescr");
                    this.ValidateProperty("RegDescr", value);
                    _regDescr = value;
                    this.RaiseDataMemberChanged("RegDescr");
                }
            }
        }

        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RegDescrInternal {
            get {
                return _regDescrInternal;
            }
            set {
                if ((_regDescrInternal != value)) {
                    this.RaiseDataMemberChanging("RegDescrInternal");
                    this.ValidateProperty("RegDescrInternal", value);
                    _regDescrInternal = value;
                    this.RaiseDataMemberChanged("RegDescrInternal");
                }
            }
        }

        /// <summary>
        /// RegDescrReq is a stored flag only; nothing in this class checks it against RegDescr.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool RegDescrReq {
            get {
                return _regDescrReq;
            }
            set {
                if ((_regDescrReq != value)) {
                    this.RaiseDataMemberChanging("RegDescrReq");
                    this.ValidateProperty("RegDescrReq", value);
                    _regDescrReq = value;
                    this.RaiseDataMemberChanged("RegDescrReq");
                }
            }
        }

        /// <summary>
        /// RegHrs is a nullable decimal with no sign or range check in this class, so zero or
        /// negative hours pass to ValidateProperty as given.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> RegHrs {
            get {
                return _regHrs;
            }
            set {
                if ((_regHrs != value)) {
                    this.RaiseDataMemberChanging("RegHrs");
                    this.ValidateProperty("RegHrs", value);
                    _regHrs = value;
                    this.RaiseDataMemberChanged("RegHrs");
                }
            }
        }

        /// <summary>
        /// The sale amount and SaleCurrencyId, like the cost pair, are set independently of each
        /// other and of SaleOriginal.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> SaleCurrencyAmount {
            get {
                return _saleCurrencyAmount;
            }
            set {
                if ((_saleCurrencyAmount != value)) {
                    this.RaiseDataMemberChanging("SaleCurrencyAmount");
                    this.ValidateProperty("SaleCurrencyAmount", value);
                    _saleCurrencyAmount = value;
                    this.RaiseDataMemberChanged("SaleCurrencyAmount");
                }
            }
        }

        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> SaleCurrencyId {
            get {
                return _saleCurrencyId;
            }
            set {
                if ((_saleCurrencyId != value)) {
                    this.RaiseDataMemberChanging("SaleCurrencyId");
                    this.ValidateProperty("SaleCurrencyId", value);
                    _saleCurrencyId = value;
                    this.RaiseDataMemberChanged("SaleCurrencyId");
                }
            }
        }

        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> SaleOriginal {
            get {
                return _saleOriginal;
            }
            set {
                if ((_saleOriginal != value)) {
                    this.RaiseDataMemberChanging("SaleOriginal");
                    this.ValidateProperty("SaleOriginal", value);
                    _saleOriginal = value;
                    this.RaiseDataMemberChanged("SaleOriginal");
                }
            }
        }

        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ScaleX {
            get {
                return _scaleX;
            }
            set {
                if ((_scaleX != value)) {
                    this.RaiseDataMemberChanging("ScaleX");
                    this.ValidateProperty("ScaleX", value);
                    _scaleX = value;
                    this.RaiseDataMemberChanged("ScaleX");
                }
            }
        }

        /// <summary>
        /// SeqNo is both a data member and the join key for TimeRegHeader. Assigning it directly
        /// changes which header the getter resolves, but it updates neither header's TimeRegs
        /// collection; only the TimeRegHeader setter does that.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int SeqNo {
            get {
                return _seqNo;
            }
            set {
                if ((_seqNo != value)) {
                    this.RaiseDataMemberChanging("SeqNo");
                    this.ValidateProperty("SeqNo", value);
                    _seqNo = value;
                    this.RaiseDataMemberChanged("SeqNo");
                }
            }
        }

        /// <summary>
        /// The two tariff percentages are plain nullable decimals; this class applies neither of
        /// them to any amount.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> TariffAdditionalPercentCost {
            get {
                return _tariffAdditionalPercentCost;
            }
            set {
                if ((_tariffAdditionalPercentCost != value)) {
                    this.RaiseDataMemberChanging("TariffAdditionalPercentCost");
                    this.ValidateProperty("TariffAdditionalPercentCost", value);
                    _tariffAdditionalPercentCost = value;
                    this.RaiseDataMemberChanged("TariffAdditionalPercentCost");
                }
            }
        }

        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> TariffAdditionalPercentSale {
            get {
                return _tariffAdditionalPercentSale;
            }
            set {
                if ((_tariffAdditionalPercentSale != value)) {
                    this.RaiseDataMemberChanging("TariffAdditionalPercentSale");
                    this.ValidateProperty("TariffAdditionalPercentSale", value);
                    _tariffAdditionalPercentSale = value;
                    this.RaiseDataMemberChanged("TariffAdditionalPercentSale");
                }
            }
        }

        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> TariffId {
            get {
                return _tariffId;
            }
            set {
                if ((_tariffId != value)) {
                    this.RaiseDataMemberChanging("TariffId");
                    this.ValidateProperty("TariffId", value);
                    _tariffId = value;
                    this.RaiseDataMemberChanged("TariffId");
                }
            }
        }

        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> TaskId {
            get {
                return _taskId;
            }
            set {
                if ((_taskId != value)) {
                    this.RaiseDataMemberChanging("TaskId");
                    this.ValidateProperty("TaskId", value);
                    _taskId = value;
                    this.RaiseDataMemberChanged("TaskId");
                }
            }
        }

        /// <summary>
        /// This link joins RecId to RecId and is not a foreign key on this side, so the related
        /// TimeRegDayType is the one that shares this entity's key.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("TimeReg_TimeRegDayType", "RecId", "RecId")]
        public TimeRegDayType TimeRegDayType {
            get {
                if ((_timeRegDayType == null)) {
                    _timeRegDayType = new EntityRef<TimeRegDayType>(this, "TimeRegDayType", this.FilterTimeRegDayType);
                }
                return _timeRegDayType.Entity;
            }
            // Same detach-then-attach order as Employee: the old day type has its TimeReg cleared
            // before the new one is linked and pointed back at this entity.
            set {
                TimeRegDayType previous = this.TimeRegDayType;
                if ((previous != value)) {
                    this.ValidateProperty("TimeRegDayType", value);
                    if ((previous != null)) {
                        _timeRegDayType.Entity = null;
                        previous.TimeReg = null;
                    }
                    _timeRegDayType.Entity = value;
                    if ((value != null)) {
                        value.TimeReg = this;
                    }
                    this.RaisePropertyChanged("TimeRegDayType");
                }
            }
        }

        /// <summary>
        /// IsForeignKey=true marks SeqNo on this entity as the foreign key into TimeRegHeader,
        /// which is why this setter, unlike the other navigation setters, writes a scalar field.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("TimeRegHeader_TimeReg", "SeqNo", "SeqNo", IsForeignKey=true)]
        public TimeRegHeader TimeRegHeader {
            get {
                if ((_timeRegHeader == null)) {
                    _timeRegHeader = new EntityRef<TimeRegHeader>(this, "TimeRegHeader", this.FilterTimeRegHeader);
                }
                return _timeRegHeader.Entity;
            }
            // Order matters here. The old header drops this entity from its TimeRegs. SeqNo is
            // then copied from the new header, or reset for null, before the EntityRef is updated.
            // Only after that is this entity added to the new header's TimeRegs. For example,
            // moving from header SeqNo 7 to header SeqNo 9 removes it from 7's list, sets SeqNo to
            // 9, then adds it to 9's list.
            set {
                TimeRegHeader previous = this.TimeRegHeader;
                if ((previous != value)) {
                    this.ValidateProperty("TimeRegHeader", value);
                    if ((previous != null)) {
                        _timeRegHeader.Entity = null;
                        previous.TimeRegs.Remove(this);
                    }
                    if ((value != null)) {
                        this.SeqNo = value.SeqNo;
                    }
                    else {
                        // A null header sets SeqNo to 0 through the SeqNo property, which raises
                        // its change notifications like any other edit.
                        this.SeqNo = default(int);
                    }
                    _timeRegHeader.Entity = value;
                    if ((value != null)) {
                        value.TimeRegs.Add(this);
                    }
                    this.RaisePropertyChanged("TimeRegHeader");
                }
            }
        }

        /// <summary>
        /// This is another RecId-to-RecId link whose setter follows the Employee pattern, clearing
        /// the old partner's TimeReg before setting the new partner's.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("TimeReg_TimeRegLockText", "RecId", "RecId")]
        public TimeRegLockText TimeRegLockText {
            get {
                if ((_timeRegLockText == null)) {
                    _timeRegLockText = new EntityRef<TimeRegLockText>(this, "TimeRegLockText", this.FilterTimeRegLockText);
                }
                return _timeRegLockText.Entity;
            }
            set {
                TimeRegLockText previous = this.TimeRegLockText;
                if ((previous != value)) {
                    this.ValidateProperty("TimeRegLockText", value);
                    if ((previous != null)) {
                        _timeRegLockText.Entity = null;
                        previous.TimeReg = null;
                    }
                    _timeRegLockText.Entity = value;
                    if ((value != null)) {
                        value.TimeReg = this;
                    }
                    this.RaisePropertyChanged("TimeRegLockText");
                }
            }
        }

        /// <summary>
        /// This is the last of the three RecId-keyed links; like them, its setter changes no scalar
        /// field on this entity.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("TimeReg_TimeRegRejectedOpenEntry", "RecId", "RecId")]
        public TimeRegRejectedOpenEntry TimeRegRejectedOpenEntry {
            get {
                if ((_timeRegRejectedOpenEntry == null)) {
                    _timeRegRejectedOpenEntry = new EntityRef<TimeRegRejectedOpenEntry>(this, "TimeRegRejectedOpenEntry", this.FilterTimeRegRejectedOpenEntry);
                }
                return _timeRegRejectedOpenEntry.Entity;
            }
            set {
                TimeRegRejectedOpenEntry previous = this.TimeRegRejectedOpenEntry;
                if ((previous != value)) {
                    this.ValidateProperty("TimeRegRejectedOpenEntry", value);
                    if ((previous != null)) {
                        _timeRegRejectedOpenEntry.Entity = null;
                        previous.TimeReg = null;
                    }
                    _timeRegRejectedOpenEntry.Entity = value;
                    if ((value != null)) {
                        value.TimeReg = this;
                    }
                    this.RaisePropertyChanged("TimeRegRejectedOpenEntry");
                }
            }
        }

        /// <summary>
        /// Each Filter method is the predicate handed to its EntityRef. It reads this entity's key
        /// at call time, so a later edit to EmpId changes which Employee matches.
        /// </summary>
        private bool FilterEmployee(Employee entity) {
            return (entity.EmpId == this.EmpId);
        }

        /// <summary>
        /// The three RecId filters compare keys directly; with RecId still 0, they match any loaded
        /// related entity whose RecId is also 0.
        /// </summary>
        private bool FilterTimeRegDayType(TimeRegDayType entity) {
            return (entity.RecId == this.RecId);
        }

        /// <summary>
        /// This filter matches on SeqNo, the field the TimeRegHeader setter writes before updating
        /// the reference, so after that setter runs it matches the header just assigned.
        /// </summary>
        private bool FilterTimeRegHeader(TimeRegHeader entity) {
            return (entity.SeqNo == this.SeqNo);
        }

        private bool FilterTimeRegLockText(TimeRegLockText entity) {
            return (entity.RecId == this.RecId);
        }

        private bool FilterTimeRegRejectedOpenEntry(TimeRegRejectedOpenEntry entity) {
            return (entity.RecId == this.RecId);
        }
        /// <summary>
        /// Overrides the identity RIA Services uses to tell entity instances apart by returning the
        /// boxed RecId, so two TimeReg objects with the same RecId share one identity.
        /// </summary>
        public override object GetIdentity() {
            return this._recId;
        }
    }
}
