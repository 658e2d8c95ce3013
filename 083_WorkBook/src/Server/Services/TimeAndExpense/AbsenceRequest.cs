namespace WorkBook.Server.Services.TimeAndExpense
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices;

    /// <summary>
    /// The 'AbsenceRequest' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.TimeAndExpense")]
    public sealed partial class AbsenceRequest : Entity
    {

        /// <summary>
        /// Creates a new <see cref="AbsenceRequest"/> instance.
        /// </summary>
        public AbsenceRequest()
        {
            // Runs after every field holds its default, so a partial OnCreated sees a zero key and
            // null references, and it may assign initial values before the entity is attached to
            // any set.
            this.OnCreated();
        }
        /// <summary>
        /// Gets or sets the 'AbsenceCodeTmp' value.
        /// </summary>
        [Association("AbsenceRequest_AbsenceCodeTmp", "AbsenceID", "Id")]
        public AbsenceCodeTmp AbsenceCodeTmp
        {
            get
            {
                // The EntityRef is created lazily on first read, so the setter below can rely on
                // it existing only because it reads this.AbsenceCodeTmp first.
                if ((this._absenceCodeTmp == null))
                {
                    // The filter passed here decides which loaded AbsenceCodeTmp counts as
                    // related, so changing FilterAbsenceCodeTmp changes what this property
                    // returns.
                    this._absenceCodeTmp = new EntityRef<AbsenceCodeTmp>(this, "AbsenceCodeTmp", this.FilterAbsenceCodeTmp);
                }
                return this._absenceCodeTmp.Entity;
            }
            set
            {
                // Comparison is by reference, so assigning the entity that is already linked does
                // nothing and raises no change notification.
                if ((this.AbsenceCodeTmp != value))
                {
                    // Validation runs before any link is touched, so a failing validator leaves
                    // both the old and new association intact.
                    this.ValidateProperty("AbsenceCodeTmp", value);
                    AbsenceCodeTmp oldValue = this.AbsenceCodeTmp;
                    // The old partner is detached on both sides first; otherwise it would still
                    // point back at this request after the new value is set.
                    if ((oldValue != null))
                    {
                        this._absenceCodeTmp.Entity = null;
                        // Clearing the back-reference on the old partner can re-enter this setter,
                        // which is harmless because the local EntityRef was already emptied on the
                        // line above.
                        oldValue.AbsenceRequest = null;
                    }
                    this._absenceCodeTmp.Entity = value;
                    if ((value != null))
                    {
                        // The back-reference is set after the local EntityRef holds the value, so
                        // when the partner's setter reads this property it finds it already
                        // matching and stops without recursing.
                        value.AbsenceRequest = this;
                    }
                    // Only a property change is raised here, not a data member change, because the
                    // association is not serialized and does not dirty the entity on its own.
                    this.RaisePropertyChanged("AbsenceCodeTmp");
                }
            }
        }
        private EntityRef<AbsenceCodeTmp> _absenceCodeTmp;
        /// <summary>
        /// Gets or sets the 'AbsenceID' value.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int AbsenceID
        {
            get
            {
                return this._absenceID;
            }
            set
            {
                // The equality guard keeps a same-value assignment from marking the entity as
                // modified.
                if ((this._absenceID != value))
                {
                    // The partial Changing hook runs before validation, so it sees the proposed
                    // value even if ValidateProperty later rejects it.
                    this.OnAbsenceIDChanging(value);
                    // RaiseDataMemberChanging must come before the field is written so the
                    // framework can capture the original value for change tracking and the
                    // roundtripped original.
                    this.RaiseDataMemberChanging("AbsenceID");
                    // Validation happens after the changing notification but before the write, so
                    // a rejected value never reaches the backing field.
                    this.ValidateProperty("AbsenceID", value);
                    this._absenceID = value;
                    // Raising the changed notification after the write marks the entity as
                    // modified and notifies bindings.
                    this.RaiseDataMemberChanged("AbsenceID");
                    this.OnAbsenceIDChanged();
                }
            }
        }
        private int _absenceID;
        /// <summary>
        /// Gets or sets the 'AbsenceName' value.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string AbsenceName
        {
            get
            {
                return this._absenceName;
            }
            set
            {
                if ((this._absenceName != value))
                {
                    this.OnAbsenceNameChanging(value);
                    this.RaiseDataMemberChanging("AbsenceName");
                    this.ValidateProperty("AbsenceName", value);
                    this._absenceName = value;
                    this.RaiseDataMemberChanged("AbsenceName");
                    this.OnAbsenceNameChanged();
                }
            }
        }
        private string _absenceName;
        /// <summary>
        /// Gets or sets the 'AbsenceRequestId' value.
        /// </summary>
        [DataMemberAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [Key()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        public int AbsenceRequestId
        {
            get
            {
                return this._absenceRequestId;
            }
            set
            {
                // AbsenceRequestId is the key and is read-only after first assignment, so in
                // practice this setter only runs when the value is first set or when the server
                // returns the generated identity.
                if ((this._absenceRequestId != value))
                {
                    this.OnAbsenceRequestIdChanging(value);
                    // No RaiseDataMemberChanging/Changed pair here, since key changes are not
                    // tracked as edits; only a property change is raised after the write.
                    this.ValidateProperty("AbsenceRequestId", value);
                    this._absenceRequestId = value;
                    this.RaisePropertyChanged("AbsenceRequestId");
                    this.OnAbsenceRequestIdChanged();
                }
            }
        }
        private int _absenceRequestId;
        /// <summary>
        /// Gets or sets the 'ApprovalStatus' value.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int ApprovalStatus
        {
            get
            {
                return this._approvalStatus;
            }
            set
            {
                if ((this._approvalStatus != value))
                {
                    this.OnApprovalStatusChanging(value);
                    this.RaiseDataMemberChanging("ApprovalStatus");
                    this.ValidateProperty("ApprovalStatus", value);
                    this._approvalStatus = value;
                    this.RaiseDataMemberChanged("ApprovalStatus");
                    this.OnApprovalStatusChanged();
                }
            }
        }
        private int _approvalStatus;
        /// <summary>
        /// Gets or sets the 'DayTypeId' value.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> DayTypeId
        {
            get
            {
                return this._dayTypeId;
            }
            set
            {
                // Nullable<int> comparison with != treats null and a value as different and two
                // nulls as equal, so clearing an already null field raises nothing.
                if ((this._dayTypeId != value))
                {
                    this.OnDayTypeIdChanging(value);
                    this.RaiseDataMemberChanging("DayTypeId");
                    this.ValidateProperty("DayTypeId", value);
                    this._dayTypeId = value;
                    this.RaiseDataMemberChanged("DayTypeId");
                    this.OnDayTypeIdChanged();
                }
            }
        }
        private Nullable<int> _dayTypeId;
        /// <summary>
        /// Gets or sets the 'EndDate' value.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<System.DateTime> EndDate
        {
            get
            {
                return this._endDate;
            }
            set
            {
                if ((this._endDate != value))
                {
                    this.OnEndDateChanging(value);
                    this.RaiseDataMemberChanging("EndDate");
                    this.ValidateProperty("EndDate", value);
                    this._endDate = value;
                    this.RaiseDataMemberChanged("EndDate");
                    this.OnEndDateChanged();
                }
            }
        }
        private Nullable<System.DateTime> _endDate;
        /// <summary>
        /// Gets or sets the 'HasApproved' value.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(255)]
        public string HasApproved
        {
            get
            {
                return this._hasApproved;
            }
            set
            {
                // String comparison is by value, so reassigning equal text does not dirty the
                // entity.
                if ((this._hasApproved != value))
                {
                    this.OnHasApprovedChanging(value);
                    this.RaiseDataMemberChanging("HasApproved");
                    // StringLength(255) is checked here, so a longer string throws a validation
                    // error and the stored value is unchanged.
                    this.ValidateProperty("HasApproved", value);
                    this._hasApproved = value;
                    this.RaiseDataMemberChanged("HasApproved");
                    this.OnHasApprovedChanged();
                }
            }
        }
        private string _hasApproved;
        /// <summary>
        /// Gets or sets the 'HasNotApproved' value.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(255)]
        public string HasNotApproved
        {
            get
            {
                return this._hasNotApproved;
            }
            set
            {
                if ((this._hasNotApproved != value))
                {
                    this.OnHasNotApprovedChanging(value);
                    this.RaiseDataMemberChanging("HasNotApproved");
                    this.ValidateProperty("HasNotApproved", value);
                    this._hasNotApproved = value;
                    this.RaiseDataMemberChanged("HasNotApproved");
                    this.OnHasNotApprovedChanged();
                }
            }
        }
        private string _hasNotApproved;
        /// <summary>
        /// Gets or sets the 'Hrs' value.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<decimal> Hrs
        {
            get
            {
                return this._hrs;
            }
            set
            {
                if ((this._hrs != value))
                {
                    this.OnHrsChanging(value);
                    this.RaiseDataMemberChanging("Hrs");
                    this.ValidateProperty("Hrs", value);
                    this._hrs = value;
                    this.RaiseDataMemberChanged("Hrs");
                    this.OnHrsChanged();
                }
            }
        }
        private Nullable<decimal> _hrs;
        /// <summary>
        /// Gets or sets the 'IsDeleted' value.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool IsDeleted
        {
            get
            {
                return this._isDeleted;
            }
            set
            {
                if ((this._isDeleted != value))
                {
                    this.OnIsDeletedChanging(value);
                    this.RaiseDataMemberChanging("IsDeleted");
                    this.ValidateProperty("IsDeleted", value);
                    this._isDeleted = value;
                    this.RaiseDataMemberChanged("IsDeleted");
                    this.OnIsDeletedChanged();
                }
            }
        }
        private bool _isDeleted;
        /// <summary>
        /// Gets or sets the 'RejectComment' value.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(255)]
        public string RejectComment
        {
            get
            {
                return this._rejectComment;
            }
            set
            {
                if ((this._rejectComment != value))
                {
                    this.OnRejectCommentChanging(value);
                    this.RaiseDataMemberChanging("RejectComment");
                    this.ValidateProperty("RejectComment", value);
                    this._rejectComment = value;
                    this.RaiseDataMemberChanged("RejectComment");
                    this.OnRejectCommentChanged();
                }
            }
        }
        private string _rejectComment;
        /// <summary>
        /// Gets or sets the 'RejectDate' value.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<System.DateTime> RejectDate
        {
            get
            {
                return this._rejectDate;
            }
            set
            {
                if ((this._rejectDate != value))
                {
                    this.OnRejectDateChanging(value);
                    this.RaiseDataMemberChanging("RejectDate");
                    this.ValidateProperty("RejectDate", value);
                    this._rejectDate = value;
                    this.RaiseDataMemberChanged("RejectDate");
                    this.OnRejectDateChanged();
                }
            }
        }
        private Nullable<System.DateTime> _rejectDate;
        /// <summary>
        /// Gets or sets the 'RejectResourceId' value.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> RejectResourceId
        {
            get
            {
                return this._rejectResourceId;
            }
            set
            {
                if ((this._rejectResourceId != value))
                {
                    this.OnRejectResourceIdChanging(value);
                    this.RaiseDataMemberChanging("RejectResourceId");
                    this.ValidateProperty("RejectResourceId", value);
                    this._rejectResourceId = value;
                    this.RaiseDataMemberChanged("RejectResourceId");
                    this.OnRejectResourceIdChanged();
                }
            }
        }
        private Nullable<int> _rejectResourceId;
        /// <summary>
        /// Gets or sets the 'ResourceId' value.
        /// </summary>
        [DataMemberAttribute()]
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
                    this.OnResourceIdChanging(value);
                    this.RaiseDataMemberChanging("ResourceId");
                    this.ValidateProperty("ResourceId", value);
                    this._resourceId = value;
                    this.RaiseDataMemberChanged("ResourceId");
                    this.OnResourceIdChanged();
                }
            }
        }
        private int _resourceId;
        /// <summary>
        /// Gets or sets the 'StartDate' value.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.DateTime StartDate
        {
            get
            {
                return this._startDate;
            }
            set
            {
                if ((this._startDate != value))
                {
                    this.OnStartDateChanging(value);
                    this.RaiseDataMemberChanging("StartDate");
                    this.ValidateProperty("StartDate", value);
                    this._startDate = value;
                    this.RaiseDataMemberChanged("StartDate");
                    this.OnStartDateChanged();
                }
            }
        }
        private System.DateTime _startDate;
        /// <summary>
        /// Gets or sets the 'UpdateDate' value.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<System.DateTime> UpdateDate
        {
            get
            {
                return this._updateDate;
            }
            set
            {
                if ((this._updateDate != value))
                {
                    this.OnUpdateDateChanging(value);
                    this.RaiseDataMemberChanging("UpdateDate");
                    this.ValidateProperty("UpdateDate", value);
                    this._updateDate = value;
                    this.RaiseDataMemberChanged("UpdateDate");
                    this.OnUpdateDateChanged();
                }
            }
        }
        private Nullable<System.DateTime> _updateDate;
        /// <summary>
        /// Gets or sets the 'UpdateResourceId' value.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> UpdateResourceId
        {
            get
            {
                return this._updateResourceId;
            }
            set
            {
                if ((this._updateResourceId != value))
                {
                    this.OnUpdateResourceIdChanging(value);
                    this.RaiseDataMemberChanging("UpdateResourceId");
                    this.ValidateProperty("UpdateResourceId", value);
                    this._updateResourceId = value;
                    this.RaiseDataMemberChanged("UpdateResourceId");
                    this.OnUpdateResourceIdChanged();
                }
            }
        }
        private Nullable<int> _updateResourceId;
        /// <summary>
        /// Gets or sets the 'VacationTypeId' value.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> VacationTypeId
        {
            get
            {
                return this._vacationTypeId;
            }
            set
            {
                if ((this._vacationTypeId != value))
                {
                    this.OnVacationTypeIdChanging(value);
                    this.RaiseDataMemberChanging("VacationTypeId");
                    this.ValidateProperty("VacationTypeId", value);
                    this._vacationTypeId = value;
                    this.RaiseDataMemberChanged("VacationTypeId");
                    this.OnVacationTypeIdChanged();
                }
            }
        }
        private Nullable<int> _vacationTypeId;

        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            // The identity is the raw key, so every new, unsaved request reports 0 until the
            // server assigns the identity value, and two such requests share that identity.
            return this._absenceRequestId;
        }

        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete.
        /// </summary>
        partial void OnCreated();
        /// <summary>
        /// This method is invoked before the value of the AbsenceID property changes.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnAbsenceIDChanging(int value);
        /// <summary>
        /// This method is invoked after the value of the AbsenceID property has changed.
        /// </summary>
        partial void OnAbsenceIDChanged();

        /// <summary>
        /// This method is invoked before the value of the AbsenceName property changes.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnAbsenceNameChanging(string value);
        /// <summary>
        /// This method is invoked after the value of the AbsenceName property has changed.
        /// </summary>
        partial void OnAbsenceNameChanged();

        /// <summary>
        /// This method is invoked before the value of the AbsenceRequestId property changes.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnAbsenceRequestIdChanging(int value);
        /// <summary>
        /// This method is invoked after the value of the AbsenceRequestId property has changed.
        /// </summary>
        partial void OnAbsenceRequestIdChanged();

        /// <summary>
        /// This method is invoked before the value of the ApprovalStatus property changes.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnApprovalStatusChanging(int value);
        /// <summary>
        /// This method is invoked after the value of the ApprovalStatus property has changed.
        /// </summary>
        partial void OnApprovalStatusChanged();

        /// <summary>
        /// This method is invoked before the value of the DayTypeId property changes.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnDayTypeIdChanging(Nullable<int> value);
        /// <summary>
        /// This method is invoked after the value of the DayTypeId property has changed.
        /// </summary>
        partial void OnDayTypeIdChanged();

        /// <summary>
        /// This method is invoked before the value of the EndDate property changes.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnEndDateChanging(Nullable<System.DateTime> value);
        /// <summary>
        /// This method is invoked after the value of the EndDate property has changed.
        /// </summary>
        partial void OnEndDateChanged();

        /// <summary>
        /// This method is invoked before the value of the HasApproved property changes.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnHasApprovedChanging(string value);
        /// <summary>
        /// This method is invoked after the value of the HasApproved property has changed.
        /// </summary>
        partial void OnHasApprovedChanged();

        /// <summary>
        /// This method is invoked before the value of the HasNotApproved property changes.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnHasNotApprovedChanging(string value);
        /// <summary>
        /// This method is invoked after the value of the HasNotApproved property has changed.
        /// </summary>
        partial void OnHasNotApprovedChanged();

        /// <summary>
        /// This method is invoked before the value of the Hrs property changes.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnHrsChanging(Nullable<decimal> value);
        /// <summary>
        /// This method is invoked after the value of the Hrs property has changed.
        /// </summary>
        partial void OnHrsChanged();

        /// <summary>
        /// This method is invoked before the value of the IsDeleted property changes.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnIsDeletedChanging(bool value);
        /// <summary>
        /// This method is invoked after the value of the IsDeleted property has changed.
        /// </summary>
        partial void OnIsDeletedChanged();

        /// <summary>
        /// This method is invoked before the value of the RejectComment property changes.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnRejectCommentChanging(string value);
        /// <summary>
        /// This method is invoked after the value of the RejectComment property has changed.
        /// </summary>
        partial void OnRejectCommentChanged();

        /// <summary>
        /// This method is invoked before the value of the RejectDate property changes.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnRejectDateChanging(Nullable<System.DateTime> value);
        /// <summary>
        /// This method is invoked after the value of the RejectDate property has changed.
        /// </summary>
        partial void OnRejectDateChanged();

        /// <summary>
        /// This method is invoked before the value of the RejectResourceId property changes.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnRejectResourceIdChanging(Nullable<int> value);
        /// <summary>
        /// This method is invoked after the value of the RejectResourceId property has changed.
        /// </summary>
        partial void OnRejectResourceIdChanged();

        /// <summary>
        /// This method is invoked before the value of the ResourceId property changes.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnResourceIdChanging(int value);
        /// <summary>
        /// This method is invoked after the value of the ResourceId property has changed.
        /// </summary>
        partial void OnResourceIdChanged();

        /// <summary>
        /// This method is invoked before the value of the StartDate property changes.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnStartDateChanging(System.DateTime value);
        /// <summary>
        /// This method is invoked after the value of the StartDate property has changed.
        /// </summary>
        partial void OnStartDateChanged();

        /// <summary>
        /// This method is invoked before the value of the UpdateDate property changes.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnUpdateDateChanging(Nullable<System.DateTime> value);
        /// <summary>
        /// This method is invoked after the value of the UpdateDate property has changed.
        /// </summary>
        partial void OnUpdateDateChanged();

        /// <summary>
        /// This method is invoked before the value of the UpdateResourceId property changes.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnUpdateResourceIdChanging(Nullable<int> value);
        /// <summary>
        /// This method is invoked after the value of the UpdateResourceId property has changed.
        /// </summary>
        partial void OnUpdateResourceIdChanged();

        /// <summary>
        /// This method is invoked before the value of the VacationTypeId property changes.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnVacationTypeIdChanging(Nullable<int> value);
        /// <summary>
        /// This method is invoked after the value of the VacationTypeId property has changed.
        /// </summary>
        partial void OnVacationTypeIdChanged();
        #endregion

        #region Private helpers

        /// <summary>
        /// Matches AbsenceCodeTmp.Id against this request's AbsenceID; a request with AbsenceID 5
        /// links only to the code whose Id is 5.
        /// </summary>
        private bool FilterAbsenceCodeTmp(AbsenceCodeTmp entity)
        {
            // Because the filter reads AbsenceID each time, changing AbsenceID alters which code
            // the association resolves to without the association setter running.
            return (entity.Id == this.AbsenceID);
        }

        #endregion
    }
}
