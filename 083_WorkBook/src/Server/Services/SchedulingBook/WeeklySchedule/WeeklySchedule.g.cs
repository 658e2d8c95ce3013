namespace WorkBook.Server.Services.SchedulingBook.WeeklySchedule {
    /// <summary>
    /// The 'ScheduleWeeklyDetailList' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.SchedulingBook.WeeklySchedu"+
        "le")]
    public sealed partial class ScheduleWeeklyDetailList : global::System.ServiceModel.DomainServices.Client.Entity {
        private System.Nullable<int> _dayTypeId;
        
        private System.Nullable<decimal> _hrsUsed;
        
        private int _recId;
        
        private System.Nullable<int> _refId;
        
        private global::System.ServiceModel.DomainServices.Client.EntityRef<ScheduleWeeklyTaskList> _scheduleWeeklyTaskList;
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        partial void OnDayTypeIdChanging(System.Nullable<int> value);
        partial void OnDayTypeIdChanged();
        partial void OnHrsUsedChanging(System.Nullable<decimal> value);
        partial void OnHrsUsedChanged();
        partial void OnRecIdChanged();
        partial void OnRefIdChanging(System.Nullable<int> value);
        partial void OnRefIdChanged();
        #endregion
        
        public ScheduleWeeklyDetailList() {
            this.OnCreated();
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> DayTypeId {
            get {
                return this._dayTypeId;
            }
            set {
                if ((this._dayTypeId != value)) {
                    this.OnDayTypeIdChanging(value);
                    this.RaiseDataMemberChanging("DayTypeId");
                    this.ValidateProperty("DayTypeId", value);
                    this._dayTypeId = value;
                    this.RaiseDataMemberChanged("DayTypeId");
                    this.OnDayTypeIdChanged();
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<decimal> HrsUsed {
            get {
                return this._hrsUsed;
            }
            set {
                if ((this._hrsUsed != value)) {
                    this.OnHrsUsedChanging(value);
                    this.RaiseDataMemberChanging("HrsUsed");
                    this.ValidateProperty("HrsUsed", value);
                    this._hrsUsed = value;
                    this.RaiseDataMemberChanged("HrsUsed");
                    this.OnHrsUsedChanged();
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int RecId {
            get {
                return this._recId;
            }
            set {
                if ((this._recId != value)) {
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaisePropertyChanged("RecId");
                    this.OnRecIdChanged();
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> RefId {
            get {
                return this._refId;
            }
            set {
                if ((this._refId != value)) {
                    this.OnRefIdChanging(value);
                    this.RaiseDataMemberChanging("RefId");
                    this.ValidateProperty("RefId", value);
                    this._refId = value;
                    this.RaiseDataMemberChanged("RefId");
                    this.OnRefIdChanged();
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("ScheduleWeeklyTaskList_ScheduleWeeklyDetailList", "RefId", "RecId", IsForeignKey=true)]
        public ScheduleWeeklyTaskList ScheduleWeeklyTaskList {
            get {
                if ((this._scheduleWeeklyTaskList == null)) {
                    this._scheduleWeeklyTaskList = new global::System.ServiceModel.DomainServices.Client.EntityRef<ScheduleWeeklyTaskList>(this, "ScheduleWeeklyTaskList", this.FilterScheduleWeeklyTaskList);
                }
                return this._scheduleWeeklyTaskList.Entity;
            }
            set {
                ScheduleWeeklyTaskList previous = this.ScheduleWeeklyTaskList;
                if ((previous != value)) {
                    this.ValidateProperty("ScheduleWeeklyTaskList", value);
                    if ((previous != null)) {
                        this._scheduleWeeklyTaskList.Entity = null;
                        previous.ScheduleWeeklyDetailLists.Remove(this);
                    }
                    if ((value != null)) {
                        this.RefId = value.RecId;
                    }
                    else {
                        this.RefId = default(int?);
                    }
                    this._scheduleWeeklyTaskList.Entity = value;
                    if ((value != null)) {
                        value.ScheduleWeeklyDetailLists.Add(this);
                    }
                    this.RaisePropertyChanged("ScheduleWeeklyTaskList");
                }
            }
        }
        
        private bool FilterScheduleWeeklyTaskList(ScheduleWeeklyTaskList entity) {
            return (entity.RecId == this.RefId);
        }
        
        /// <summary>
        /// Returns the value of the key for this entity.
        /// Used in support of the entity Cache map
        /// </summary>
        public override object GetIdentity() {
            return this._recId;
        }
    }
    /// <summary>
    /// The 'ScheduleWeeklyTaskList' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.SchedulingBook.WeeklySchedu"+
        "le")]
    public sealed partial class ScheduleWeeklyTaskList : global::System.ServiceModel.DomainServices.Client.Entity {
        private System.Nullable<int> _dayColorId;
        
        private System.Nullable<System.DateTime> _dayDate;
        
        private System.Nullable<decimal> _hrsMax;
        
        private System.Nullable<int> _loginSessionId;
        
        private int _recId;
        
        private System.Nullable<int> _resId;
        
        private global::System.ServiceModel.DomainServices.Client.EntityCollection<ScheduleWeeklyDetailList> _scheduleWeeklyDetailLists;
        
        private global::System.ServiceModel.DomainServices.Client.EntityRef<ScheduleWeeklyUserList> _scheduleWeeklyUserList;
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        partial void OnDayColorIdChanging(System.Nullable<int> value);
        partial void OnDayColorIdChanged();
        partial void OnDayDateChanging(System.Nullable<System.DateTime> value);
        partial void OnDayDateChanged();
        partial void OnHrsMaxChanging(System.Nullable<decimal> value);
        partial void OnHrsMaxChanged();
        partial void OnLoginSessionIdChanging(System.Nullable<int> value);
        partial void OnLoginSessionIdChanged();
        partial void OnRecIdChanged();
        partial void OnResIdChanging(System.Nullable<int> value);
        partial void OnResIdChanged();
        #endregion
        
        public ScheduleWeeklyTaskList() {
            this.OnCreated();
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> DayColorId {
            get {
                return this._dayColorId;
            }
            set {
                if ((this._dayColorId != value)) {
                    this.OnDayColorIdChanging(value);
                    this.RaiseDataMemberChanging("DayColorId");
                    this.ValidateProperty("DayColorId", value);
                    this._dayColorId = value;
                    this.RaiseDataMemberChanged("DayColorId");
                    this.OnDayColorIdChanged();
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<System.DateTime> DayDate {
            get {
                return this._dayDate;
            }
            set {
                if ((this._dayDate != value)) {
                    this.OnDayDateChanging(value);
                    this.RaiseDataMemberChanging("DayDate");
                    this.ValidateProperty("DayDate", value);
                    this._dayDate = value;
                    this.RaiseDataMemberChanged("DayDate");
                    this.OnDayDateChanged();
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<decimal> HrsMax {
            get {
                return this._hrsMax;
            }
            set {
                if ((this._hrsMax != value)) {
                    this.OnHrsMaxChanging(value);
                    this.RaiseDataMemberChanging("HrsMax");
                    this.ValidateProperty("HrsMax", value);
                    this._hrsMax = value;
                    this.RaiseDataMemberChanged("HrsMax");
                    this.OnHrsMaxChanged();
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> LoginSessionId {
            get {
                return this._loginSessionId;
            }
            set {
                if ((this._loginSessionId != value)) {
                    this.OnLoginSessionIdChanging(value);
                    this.RaiseDataMemberChanging("LoginSessionId");
                    this.ValidateProperty("LoginSessionId", value);
                    this._loginSessionId = value;
                    this.RaiseDataMemberChanged("LoginSessionId");
                    this.OnLoginSessionIdChanged();
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int RecId {
            get {
                return this._recId;
            }
            set {
                if ((this._recId != value)) {
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaisePropertyChanged("RecId");
                    this.OnRecIdChanged();
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> ResId {
            get {
                return this._resId;
            }
            set {
                if ((this._resId != value)) {
                    this.OnResIdChanging(value);
                    this.RaiseDataMemberChanging("ResId");
                    this.ValidateProperty("ResId", value);
                    this._resId = value;
                    this.RaiseDataMemberChanged("ResId");
                    this.OnResIdChanged();
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("ScheduleWeeklyTaskList_ScheduleWeeklyDetailList", "RecId", "RefId")]
        public global::System.ServiceModel.DomainServices.Client.EntityCollection<ScheduleWeeklyDetailList> ScheduleWeeklyDetailLists {
            get {
                if ((this._scheduleWeeklyDetailLists == null)) {
                    this._scheduleWeeklyDetailLists = new global::System.ServiceModel.DomainServices.Client.EntityCollection<ScheduleWeeklyDetailList>(this, "ScheduleWeeklyDetailLists", this.FilterScheduleWeeklyDetailLists, this.AttachScheduleWeeklyDetailLists, this.DetachScheduleWeeklyDetailLists);
                }
                return this._scheduleWeeklyDetailLists;
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("ScheduleWeeklyUserList_ScheduleWeeklyTaskList", "ResId,LoginSessionId", "ResId,LoginSessionId", IsForeignKey=true)]
        public ScheduleWeeklyUserList ScheduleWeeklyUserList {
            get {
                if ((this._scheduleWeeklyUserList == null)) {
                    this._scheduleWeeklyUserList = new global::System.ServiceModel.DomainServices.Client.EntityRef<ScheduleWeeklyUserList>(this, "ScheduleWeeklyUserList", this.FilterScheduleWeeklyUserList);
                }
                return this._scheduleWeeklyUserList.Entity;
            }
            set {
                ScheduleWeeklyUserList previous = this.ScheduleWeeklyUserList;
                if ((previous != value)) {
                    this.ValidateProperty("ScheduleWeeklyUserList", value);
                    if ((previous != null)) {
                        this._scheduleWeeklyUserList.Entity = null;
                        previous.ScheduleWeeklyTaskLists.Remove(this);
                    }
                    if ((value != null)) {
                        this.ResId = value.ResId;
                        this.LoginSessionId = value.LoginSessionId;
                    }
                    else {
                        this.ResId = default(int?);
                        this.LoginSessionId = default(int?);
                    }
                    this._scheduleWeeklyUserList.Entity = value;
                    if ((value != null)) {
                        value.ScheduleWeeklyTaskLists.Add(this);
                    }
                    this.RaisePropertyChanged("ScheduleWeeklyUserList");
                }
            }
        }
        
        private void AttachScheduleWeeklyDetailLists(ScheduleWeeklyDetailList entity) {
            entity.ScheduleWeeklyTaskList = this;
        }
        
        private void DetachScheduleWeeklyDetailLists(ScheduleWeeklyDetailList entity) {
            entity.ScheduleWeeklyTaskList = null;
        }
        
        private bool FilterScheduleWeeklyDetailLists(ScheduleWeeklyDetailList entity) {
            return (entity.RefId == this.RecId);
        }
        
        private bool FilterScheduleWeeklyUserList(ScheduleWeeklyUserList entity) {
            if ((entity.ResId == this.ResId)) {
                return (entity.LoginSessionId == this.LoginSessionId);
            }
            return false;
        }
        
        /// <summary>
        /// Returns the value of the key for this entity.
        /// Used in support of the entity Cache map
        /// </summary>
        public override object GetIdentity() {
            return this._recId;
        }
    }
    /// <summary>
    /// The 'ScheduleWeeklyUserList' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.SchedulingBook.WeeklySchedu"+
        "le")]
    public sealed partial class ScheduleWeeklyUserList : global::System.ServiceModel.DomainServices.Client.Entity {
        private System.Nullable<decimal> _hrsNotBooked;
        
        private int _loginSessionId;
        
        private int _resId;
        
        private global::System.ServiceModel.DomainServices.Client.EntityRef<Ress> _ress;
        
        private global::System.ServiceModel.DomainServices.Client.EntityCollection<ScheduleWeeklyTaskList> _scheduleWeeklyTaskLists;

        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        partial void OnHrsNotBookedChanging(System.Nullable<decimal> value);
        partial void OnHrsNotBookedChanged();
        partial void OnLoginSessionIdChanged();
        partial void OnResIdChanged();
        #endregion
        
        public ScheduleWeeklyUserList() {
            this.OnCreated();
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<decimal> HrsNotBooked {
            get {
                return this._hrsNotBooked;
            }
            set {
                if ((this._hrsNotBooked != value)) {
                    this.OnHrsNotBookedChanging(value);
                    this.RaiseDataMemberChanging("HrsNotBooked");
                    this.ValidateProperty("HrsNotBooked", value);
                    this._hrsNotBooked = value;
                    this.RaiseDataMemberChanged("HrsNotBooked");
                    this.OnHrsNotBookedChanged();
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int LoginSessionId {
            get {
                return this._loginSessionId;
            }
            set {
                if ((this._loginSessionId != value)) {
                    this.ValidateProperty("LoginSessionId", value);
                    this._loginSessionId = value;
                    this.RaisePropertyChanged("LoginSessionId");
                    this.OnLoginSessionIdChanged();
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ResId {
            get {
                return this._resId;
            }
            set {
                if ((this._resId != value)) {
                    this.ValidateProperty("ResId", value);
                    this._resId = value;
                    this.RaisePropertyChanged("ResId");
                    this.OnResIdChanged();
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("ScheduleWeeklyUserList_Ress", "ResId", "RessID")]
        public Ress Ress {
            get {
                if ((this._ress == null)) {
                    this._ress = new global::System.ServiceModel.DomainServices.Client.EntityRef<Ress>(this, "Ress", this.FilterRess);
                }
                return this._ress.Entity;
            }
            set {
                Ress previous = this.Ress;
                if ((previous != value)) {
                    this.ValidateProperty("Ress", value);
                    if ((previous != null)) {
                        this._ress.Entity = null;
                        previous.ScheduleWeeklyUserList = null;
                    }
                    this._ress.Entity = value;
                    if ((value != null)) {
                        value.ScheduleWeeklyUserList = this;
                    }
                    this.RaisePropertyChanged("Ress");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("ScheduleWeeklyUserList_ScheduleWeeklyTaskList", "ResId,LoginSessionId", "ResId,LoginSessionId")]
        public global::System.ServiceModel.DomainServices.Client.EntityCollection<ScheduleWeeklyTaskList> ScheduleWeeklyTaskLists {
            get {
                if ((this._scheduleWeeklyTaskLists == null)) {
                    this._scheduleWeeklyTaskLists = new global::System.ServiceModel.DomainServices.Client.EntityCollection<ScheduleWeeklyTaskList>(this, "ScheduleWeeklyTaskLists", this.FilterScheduleWeeklyTaskLists, this.AttachScheduleWeeklyTaskLists, this.DetachScheduleWeeklyTaskLists);
                }
                return this._scheduleWeeklyTaskLists;
            }
        }
        
        private bool FilterRess(Ress entity) {
            return (entity.RessID == this.ResId);
        }
        
        private void AttachScheduleWeeklyTaskLists(ScheduleWeeklyTaskList entity) {
            entity.ScheduleWeeklyUserList = this;
        }
        
        private void DetachScheduleWeeklyTaskLists(ScheduleWeeklyTaskList entity) {
            entity.ScheduleWeeklyUserList = null;
        }
        
        private bool FilterScheduleWeeklyTaskLists(ScheduleWeeklyTaskList entity) {
            if ((entity.ResId == this.ResId)) {
                return (entity.LoginSessionId == this.LoginSessionId);
            }
            return false;
        }
        
        /// <summary>
        /// Returns the value of the key for this entity.
        /// Used in support of the entity Cache map
        /// </summary>
        public override object GetIdentity() {
            return global::System.ServiceModel.DomainServices.Client.EntityKey.Create<int, int>(this._loginSessionId, this._resId);
        }
    }
}
