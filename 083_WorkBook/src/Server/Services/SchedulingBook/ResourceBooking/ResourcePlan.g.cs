namespace WorkBook.Server.Services.SchedulingBook.ResourceBooking {
    
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Scheduling" +
        "Book.ResourceBooking")]
    public sealed class CapUsed : global::System.ServiceModel.DomainServices.Client.Entity {
        
        private System.Nullable<System.DateTime> _createDate;
        
        private System.DateTime _dayDate;
        
        private System.Nullable<decimal> _hrsBooked;
        
        private System.Nullable<decimal> _hrsDone;
        
        private System.Nullable<decimal> _hrsUsed;
        
        private bool _isSimulation;
        
        private int _recId;
        
        private int _refId;
        
        private int _refType;
        
        private int _resId;
        
        private System.Nullable<int> _startTimeIsFixed;

        private global::System.ServiceModel.DomainServices.Client.EntityRef<TaskRe> _taskRe;
        
        private bool _tmpFlg;
        
        public CapUsed() {
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<System.DateTime> CreateDate {
            get {
                return this._createDate;
            }
            set {
                if ((this._createDate != value)) {
                    this.RaiseDataMemberChanging("CreateDate");
                    this.ValidateProperty("CreateDate", value);
                    this._createDate = value;
                    this.RaiseDataMemberChanged("CreateDate");
                }
            }
        }
        
        /// <summary>
        /// Date
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DayDate {
            get {
                return this._dayDate;
            }
            set {
                if ((this._dayDate != value)) {
                    this.RaiseDataMemberChanging("DayDate");
                    this.ValidateProperty("DayDate", value);
                    this._dayDate = value;
                    this.RaiseDataMemberChanged("DayDate");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> HrsBooked {
            get {
                return this._hrsBooked;
            }
            set {
                if ((this._hrsBooked != value)) {
                    this.RaiseDataMemberChanging("HrsBooked");
                    this.ValidateProperty("HrsBooked", value);
                    this._hrsBooked = value;
                    this.RaiseDataMemberChanged("HrsBooked");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<decimal> HrsDone {
            get {
                return this._hrsDone;
            }
            set {
                if ((this._hrsDone != value)) {
                    this.RaiseDataMemberChanging("HrsDone");
                    this.ValidateProperty("HrsDone", value);
                    this._hrsDone = value;
                    this.RaiseDataMemberChanged("HrsDone");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> HrsUsed {
            get {
                return this._hrsUsed;
            }
            set {
                if ((this._hrsUsed != value)) {
                    this.RaiseDataMemberChanging("HrsUsed");
                    this.ValidateProperty("HrsUsed", value);
                    this._hrsUsed = value;
                    this.RaiseDataMemberChanged("HrsUsed");
                }
            }
        }
        
        /// <summary>
        /// Simulation mode indicator
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsSimulation {
            get {
                return this._isSimulation;
            }
            set {
                if ((this._isSimulation != value)) {
                    this.RaiseDataMemberChanging("IsSimulation");
                    this.ValidateProperty("IsSimulation", value);
                    this._isSimulation = value;
                    this.RaiseDataMemberChanged("IsSimulation");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        public int RecId {
            get {
                return this._recId;
            }
            set {
                if ((this._recId != value)) {
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaisePropertyChanged("RecId");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int RefId {
            get {
                return this._refId;
            }
            set {
                if ((this._refId != value)) {
                    this.RaiseDataMemberChanging("RefId");
                    this.ValidateProperty("RefId", value);
                    this._refId = value;
                    this.RaiseDataMemberChanged("RefId");
                }
            }
        }
        
        /// <summary>
        /// Type indicating what is to be used in RefId field.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int RefType {
            get {
                return this._refType;
            }
            set {
                if ((this._refType != value)) {
                    this.RaiseDataMemberChanging("RefType");
                    this.ValidateProperty("RefType", value);
                    this._refType = value;
                    this.RaiseDataMemberChanged("RefType");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ResId {
            get {
                return this._resId;
            }
            set {
                if ((this._resId != value)) {
                    this.RaiseDataMemberChanging("ResId");
                    this.ValidateProperty("ResId", value);
                    this._resId = value;
                    this.RaiseDataMemberChanged("ResId");
                }
            }
        }
        
        /// <summary>
        /// Indicates if start time was fixed
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> StartTimeIsFixed {
            get {
                return this._startTimeIsFixed;
            }
            set {
                if ((this._startTimeIsFixed != value)) {
                    this.RaiseDataMemberChanging("StartTimeIsFixed");
                    this.ValidateProperty("StartTimeIsFixed", value);
                    this._startTimeIsFixed = value;
                    this.RaiseDataMemberChanged("StartTimeIsFixed");
                }
            }
        }
        
        /// <summary>
        /// Task resource
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("TaskRe_CapUsed", "RefId", "TaskResId", IsForeignKey=true)]
        public TaskRe TaskRe {
            get {
                if ((this._taskRe == null)) {
                    this._taskRe = new global::System.ServiceModel.DomainServices.Client.EntityRef<TaskRe>(this, "TaskRe", this.FilterTaskRe);
                }
                return this._taskRe.Entity;
            }
            set {
                TaskRe previous = this.TaskRe;
                if ((previous != value)) {
                    this.ValidateProperty("TaskRe", value);
                    if ((previous != null)) {
                        this._taskRe.Entity = null;
                        previous.CapUseds.Remove(this);
                    }
                    if ((value != null)) {
                        this.RefId = value.TaskResId;
                    }
                    else {
                        this.RefId = default(int);
                    }
                    this._taskRe.Entity = value;
                    if ((value != null)) {
                        value.CapUseds.Add(this);
                    }
                    this.RaisePropertyChanged("TaskRe");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool TmpFlg {
            get {
                return this._tmpFlg;
            }
            set {
                if ((this._tmpFlg != value)) {
                    this.RaiseDataMemberChanging("TmpFlg");
                    this.ValidateProperty("TmpFlg", value);
                    this._tmpFlg = value;
                    this.RaiseDataMemberChanged("TmpFlg");
                }
            }
        }
        
        private bool FilterTaskRe(TaskRe entity) {
            return (entity.TaskResId == this.RefId);
        }

        public override object GetIdentity() {
            return _recId;
        }
    }
    
    /// <summary>
    /// Colors used in ResourceBooking
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Scheduling" +
        "Book.ResourceBooking")]
    public sealed class DayTypeColor : global::System.ServiceModel.DomainServices.Client.Entity {

        private global::System.ServiceModel.DomainServices.Client.EntityRef<Cap> _cap;
        
        private int _dayTypeId;
        
        private string _rgb9;
        
        public DayTypeColor() {
        }
        
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("Cap_DayTypeColor", "DayTypeId", "DayTypeId", IsForeignKey=true)]
        public Cap Cap {
            get {
                if ((this._cap == null)) {
                    this._cap = new global::System.ServiceModel.DomainServices.Client.EntityRef<Cap>(this, "Cap", this.FilterCap);
                }
                return this._cap.Entity;
            }
            set {
                Cap previous = this.Cap;
                if ((previous != value)) {
                    this.ValidateProperty("Cap", value);
                    if ((previous != null)) {
                        this._cap.Entity = null;
                        previous.DayTypeColor = null;
                    }
                    if ((value != null)) {
                        this.DayTypeId = value.DayTypeId;
                    }
                    else {
                        this.DayTypeId = default(int);
                    }
                    this._cap.Entity = value;
                    if ((value != null)) {
                        value.DayTypeColor = this;
                    }
                    this.RaisePropertyChanged("Cap");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int DayTypeId {
            get {
                return this._dayTypeId;
            }
            set {
                if ((this._dayTypeId != value)) {
                    this.RaiseDataMemberChanging("DayTypeId");
                    this.ValidateProperty("DayTypeId", value);
                    this._dayTypeId = value;
                    this.RaiseDataMemberChanged("DayTypeId");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(9)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RGB9 {
            get {
                return this._rgb9;
            }
            set {
                if ((this._rgb9 != value)) {
                    this.RaiseDataMemberChanging("RGB9");
                    this.ValidateProperty("RGB9", value);
                    this._rgb9 = value;
                    this.RaiseDataMemberChanged("RGB9");
                }
            }
        }
        
        private bool FilterCap(Cap entity) {
            return (entity.DayTypeId == this.DayTypeId);
        }

        public override object GetIdentity() {
            return _dayTypeId;
        }
    }
}
