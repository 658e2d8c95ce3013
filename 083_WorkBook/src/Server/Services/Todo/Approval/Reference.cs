#pragma warning disable 1591

namespace WorkBook.Server.Services.Todo.Approval {
    /// <summary>
    /// The contract namespace must match the server's type so serialized instances map back onto
    /// this class. Every member is a data member marked for round-tripping and concurrency
    /// checking, so original values are sent back on submit and compared there.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Todo.Approval")]
    public sealed class AbsenceRequestForApproval : System.ServiceModel.DomainServices.Client.Entity {
        
        private int _absenceId;
        
        private string _absenceName;
        
        private int _absenceRequestId;
        
        private string _comment;
        
        private int _empId;
        
        private string _empName;
        
        /// <summary>
        /// Nullable, so an absence request may arrive with no end date. The same holds for Hrs and
        /// StartDate.
        /// </summary>
        private System.Nullable<System.DateTime> _endDate;
        
        private System.Nullable<decimal> _hrs;
        
        private System.Nullable<System.DateTime> _startDate;
        
        /// <summary>
        /// Parameterless so the serializer and the entity container can create empty instances and
        /// then fill them through the setters.
        /// </summary>
        public AbsenceRequestForApproval() {
        }
        
        /// <summary>
        /// RoundtripOriginal keeps the value first loaded so it can go back to the server alongside
        /// the edited one. ConcurrencyCheck makes that original value part of the server's
        /// optimistic concurrency comparison.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int AbsenceId {
            get {
                return this._absenceId;
            }
            set {
                // Assigning the current value again does nothing: no validation, no notifications
                // and no change tracking. For example, setting AbsenceId from 5 to 5 leaves the
                // entity unmodified.
                if ((this._absenceId != value)) {
                    // Raised before the field changes so change tracking can capture the original
                    // value while it is still in place. Moving this after the assignment would
                    // record the new value as the original.
                    this.RaiseDataMemberChanging("AbsenceId");
                    // Checks the incoming value against this property's validation attributes and
                    // editability before it is stored.
                    this.ValidateProperty("AbsenceId", value);
                    this._absenceId = value;
                    // Raised only after the field holds the new value, so listeners reading
                    // AbsenceId see the updated number.
                    this.RaiseDataMemberChanged("AbsenceId");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AbsenceName {
            get {
                return this._absenceName;
            }
            set {
                if ((this._absenceName != value)) {
                    this.RaiseDataMemberChanging("AbsenceName");
                    this.ValidateProperty("AbsenceName", value);
                    this._absenceName = value;
                    this.RaiseDataMemberChanged("AbsenceName");
                }
            }
        }
        
        /// <summary>
        /// The key may only receive an initial value and is not editable afterwards, which is why
        /// its setter omits the data-member-changing notice used elsewhere.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int AbsenceRequestId {
            get {
                return this._absenceRequestId;
            }
            set {
                // The same unchanged-value shortcut as the other setters. Setting the key to the
                // value it already holds never triggers validation.
                if ((this._absenceRequestId != value)) {
                    // Validation here also enforces the Editable(false, AllowInitialValue=true)
                    // rule on the key.
                    this.ValidateProperty("AbsenceRequestId", value);
                    this._absenceRequestId = value;
                    // A plain property-changed notice: it informs bindings without passing through
                    // the data-member change tracking the other setters use.
                    this.RaisePropertyChanged("AbsenceRequestId");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Comment {
            get {
                return this._comment;
            }
            set {
                if ((this._comment != value)) {
                    this.RaiseDataMemberChanging("Comment");
                    this.ValidateProperty("Comment", value);
                    this._comment = value;
                    this.RaiseDataMemberChanged("Comment");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int EmpId {
            get {
                return this._empId;
            }
            set {
                if ((this._empId != value)) {
                    this.RaiseDataMemberChanging("EmpId");
                    this.ValidateProperty("EmpId", value);
                    this._empId = value;
                    this.RaiseDataMemberChanged("EmpId");
                }
            }
        }
        
        /// <summary>
        /// Required marks a null EmpName as invalid, so ValidateProperty reports it when the setter
        /// runs. Comment and AbsenceName carry no such rule and may stay null.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EmpName {
            get {
                return this._empName;
            }
            set {
                if ((this._empName != value)) {
                    this.RaiseDataMemberChanging("EmpName");
                    this.ValidateProperty("EmpName", value);
                    this._empName = value;
                    this.RaiseDataMemberChanged("EmpName");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> EndDate {
            get {
                return this._endDate;
            }
            set {
                // The nullable != is the lifted comparison. Null to null counts as equal and
                // raises nothing. Null to a date, or one date to another, counts as a change. Two
                // DateTime values with different time parts are also unequal.
                if ((this._endDate != value)) {
                    this.RaiseDataMemberChanging("EndDate");
                    this.ValidateProperty("EndDate", value);
                    this._endDate = value;
                    this.RaiseDataMemberChanged("EndDate");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Hrs {
            get {
                return this._hrs;
            }
            set {
                // The lifted comparison also applies to decimals: null to 0 is a change, while 7.5
                // to 7.50 is equal because decimal equality ignores trailing zeros.
                if ((this._hrs != value)) {
                    this.RaiseDataMemberChanging("Hrs");
                    this.ValidateProperty("Hrs", value);
                    this._hrs = value;
                    this.RaiseDataMemberChanged("Hrs");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> StartDate {
            get {
                return this._startDate;
            }
            set {
                if ((this._startDate != value)) {
                    this.RaiseDataMemberChanging("StartDate");
                    this.ValidateProperty("StartDate", value);
                    this._startDate = value;
                    this.RaiseDataMemberChanged("StartDate");
                }
            }
        }
        
        /// <summary>
        /// Returns the boxed AbsenceRequestId, so two instances with the same request id are
        /// treated as the same entity within their set.
        /// </summary>
        public override object GetIdentity() {
            return this._absenceRequestId;
        }
    }
    
    /// <summary>
    /// A customer entity with an integer key, a required name of at most 250 characters, a short
    /// type id and an active flag. Every member is tracked for round-tripping and concurrency.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Todo.Approval")]
    public sealed class Cust : System.ServiceModel.DomainServices.Client.Entity {
        
        private int _custId;
        
        private string _custName;
        
        /// <summary>
        /// Held as a short, so any value given to CustTypeId must fit in 16 bits.
        /// </summary>
        private short _custTypeId;
        
        private bool _isActive;
        
        public Cust() {
        }
        
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        public int CustId {
            get {
                return this._custId;
            }
            set {
                if ((this._custId != value)) {
                    this.ValidateProperty("CustId", value);
                    this._custId = value;
                    this.RaisePropertyChanged("CustId");
                }
            }
        }
        
        /// <summary>
        /// Required plus StringLength(250): ValidateProperty reports null and any name longer than
        /// 250 characters.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
        public string CustName {
            get {
                return this._custName;
            }
            set {
                // The string != compares text by value and is case-sensitive, so changing "abc" to
                // "ABC" counts as an edit and raises both notices.
                if ((this._custName != value)) {
                    this.RaiseDataMemberChanging("CustName");
                    this.ValidateProperty("CustName", value);
                    this._custName = value;
                    this.RaiseDataMemberChanged("CustName");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public short CustTypeId {
            get {
                return this._custTypeId;
            }
            set {
                if ((this._custTypeId != value)) {
                    this.RaiseDataMemberChanging("CustTypeId");
                    this.ValidateProperty("CustTypeId", value);
                    this._custTypeId = value;
                    this.RaiseDataMemberChanged("CustTypeId");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsActive {
            get {
                return this._isActive;
            }
            set {
                if ((this._isActive != value)) {
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                }
            }
        }
        
        /// <summary>
        /// The boxed CustId identifies the customer within its entity set.
        /// </summary>
        public override object GetIdentity() {
            return this._custId;
        }
        
        /// <summary>
        /// Returns CustName as is, which is null on a freshly constructed instance until a name is
        /// assigned.
        /// </summary>
        public override string ToString() {
            return this.CustName;
        }
    }
    
    /// <summary>
    /// An employee entity keyed by EmpId. It also carries CompId, a required name of at most 255
    /// characters and two flags: IsActive and TimeReg.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Todo.Approval")]
    public sealed class Emp : System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// The field behind CompId. It is an ordinary tracked member, not part of the key.
        /// </summary>
        private int _compId;
        
        private int _empId;
        
        private string _empName;
        
        private bool _isActive;
        
        private bool _timeReg;
        
        public Emp() {
        }
        
        /// <summary>
        /// CompId goes through the full changing, validate, store, changed sequence, so editing it
        /// marks the employee as changed for submit.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CompId {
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
        /// EmpId is the key: it may only receive an initial value, and its setter raises just a
        /// property-changed notice.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        public int EmpId {
            get {
                return this._empId;
            }
            set {
                if ((this._empId != value)) {
                    this.ValidateProperty("EmpId", value);
                    this._empId = value;
                    this.RaisePropertyChanged("EmpId");
                }
            }
        }
        
        /// <summary>
        /// Validation reports a null name and any name over 255 characters. EmpJobAdjustment uses
        /// the same limit, while EmpListBasic allows 257.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        public string EmpName {
            get {
                return this._empName;
            }
            set {
                if ((this._empName != value)) {
                    this.RaiseDataMemberChanging("EmpName");
                    this.ValidateProperty("EmpName", value);
                    this._empName = value;
                    this.RaiseDataMemberChanged("EmpName");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsActive {
            get {
                return this._isActive;
            }
            set {
                if ((this._isActive != value)) {
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                }
            }
        }
        
        /// <summary>
        /// TimeReg is a tracked bool. Its default false is a real value, not "unset".
        /// </summary>
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool TimeReg {
            get {
                return this._timeReg;
            }
            set {
                if ((this._timeReg != value)) {
                    this.RaiseDataMemberChanging("TimeReg");
                    this.ValidateProperty("TimeReg", value);
                    this._timeReg = value;
                    this.RaiseDataMemberChanged("TimeReg");
                }
            }
        }
        
        /// <summary>
        /// The boxed EmpId identifies the employee within its entity set.
        /// </summary>
        public override object GetIdentity() {
            return this._empId;
        }
        
        /// <summary>
        /// Returns EmpName directly, null until a name is assigned.
        /// </summary>
        public override string ToString() {
            return this.EmpName;
        }
    }
    
    /// <summary>
    /// Has the same key, CompId, EmpName and IsActive members as Emp but no TimeReg. Because it is
    /// a distinct type, its instances are tracked in their own set apart from Emp instances with
    /// the same id.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Todo.Approval")]
    public sealed class EmpJobAdjustment : System.ServiceModel.DomainServices.Client.Entity {
        
        private int _compId;
        
        private int _empId;
        
        private string _empName;
        
        private bool _isActive;
        
        public EmpJobAdjustment() {
        }
        
        /// <summary>
        /// An ordinary tracked member using the full notify-and-validate sequence.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CompId {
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
        /// The key may only receive an initial value, so the setter skips the data-member-changing
        /// notice.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        public int EmpId {
            get {
                return this._empId;
            }
            set {
                if ((this._empId != value)) {
                    this.ValidateProperty("EmpId", value);
                    this._empId = value;
                    this.RaisePropertyChanged("EmpId");
                }
            }
        }
        
        /// <summary>
        /// Required with a 255-character limit, checked by ValidateProperty in the setter.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        public string EmpName {
            get {
                return this._empName;
            }
            set {
                if ((this._empName != value)) {
                    this.RaiseDataMemberChanging("EmpName");
                    this.ValidateProperty("EmpName", value);
                    this._empName = value;
                    this.RaiseDataMemberChanged("EmpName");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsActive {
            get {
                return this._isActive;
            }
            set {
                if ((this._isActive != value)) {
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                }
            }
        }
        
        /// <summary>
        /// The boxed EmpId is this entity's identity.
        /// </summary>
        public override object GetIdentity() {
            return this._empId;
        }
        
        /// <summary>
        /// Returns EmpName directly, null until a name is assigned.
        /// </summary>
        public override string ToString() {
            return this.EmpName;
        }
    }
    
    /// <summary>
    /// A lighter employee shape with a sort order, a ResIni text of at most 52 characters and a
    /// nullable UserAcountType alongside the key, name and active flag.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Todo.Approval")]
    public sealed class EmpListBasic : System.ServiceModel.DomainServices.Client.Entity {
        
        private int _empId;
        
        private string _empName;
        
        private bool _isActive;
        
        private string _resIni;
        
        private int _sortOrder;
        
        private System.Nullable<int> _userAcountType;
        
        public EmpListBasic() {
        }
        
        /// <summary>
        /// DatabaseGenerated(Identity) marks EmpId as a value assigned by the database, in addition
        /// to being the only-initially-editable key.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        public int EmpId {
            get {
                return this._empId;
            }
            set {
                // Only a differing id runs validation and raises the property-changed notice.
                // Repeating the current id is ignored.
                if ((this._empId != value)) {
                    this.ValidateProperty("EmpId", value);
                    this._empId = value;
                    this.RaisePropertyChanged("EmpId");
                }
            }
        }
        
        /// <summary>
        /// Validation reports a null name and any name longer than 257 characters.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(257)]
        public string EmpName {
            get {
                return this._empName;
            }
            set {
                if ((this._empName != value)) {
                    this.RaiseDataMemberChanging("EmpName");
                    this.ValidateProperty("EmpName", value);
                    this._empName = value;
                    this.RaiseDataMemberChanged("EmpName");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsActive {
            get {
                return this._isActive;
            }
            set {
                if ((this._isActive != value)) {
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                }
            }
        }
        
        /// <summary>
        /// ResIni has a 52-character limit but no Required attribute, so null passes validation.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(52)]
        public string ResIni {
            get {
                return this._resIni;
            }
            set {
                if ((this._resIni != value)) {
                    this.RaiseDataMemberChanging("ResIni");
                    this.ValidateProperty("ResIni", value);
                    this._resIni = value;
                    this.RaiseDataMemberChanged("ResIni");
                }
            }
        }
        
        /// <summary>
        /// SortOrder is a plain int with no range attribute, so negative values and zero pass
        /// validation.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SortOrder {
            get {
                return this._sortOrder;
            }
            set {
                if ((this._sortOrder != value)) {
                    this.RaiseDataMemberChanging("SortOrder");
                    this.ValidateProperty("SortOrder", value);
                    this._sortOrder = value;
                    this.RaiseDataMemberChanged("SortOrder");
                }
            }
        }
        
        /// <summary>
        /// UserAcountType is nullable, so null is a distinct state, separate from any number.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> UserAcountType {
            get {
                return this._userAcountType;
            }
            set {
                // The lifted comparison treats null and 0 as different, so setting 0 on a null
                // value raises both notices.
                if ((this._userAcountType != value)) {
                    this.RaiseDataMemberChanging("UserAcountType");
                    this.ValidateProperty("UserAcountType", value);
                    this._userAcountType = value;
                    this.RaiseDataMemberChanged("UserAcountType");
                }
            }
        }
        
        /// <summary>
        /// The boxed EmpId is this entity's identity within its set.
        /// </summary>
        public override object GetIdentity() {
            return this._empId;
        }
        
        /// <summary>
        /// Returns EmpName directly, null until a name is assigned.
        /// </summary>
        public override string ToString() {
            return this.EmpName;
        }
    }
}

#pragma warning restore 1591
