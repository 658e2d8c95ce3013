/*
 * Defines six client-side RIA Services entity types that carry rows of resource, task detail,
 * filter, grouping and per-day hour data. Each type marks one property with Key, Editable(false,
 * AllowInitialValue=true) and RoundtripOriginal, and that property's setter raises only
 * RaisePropertyChanged. Its other properties go through
 * RaiseDataMemberChanging/RaiseDataMemberChanged so change tracking records their edits. Every
 * setter returns early on an equal value, calls a Changing hook, validates the incoming value
 * before writing the field, and then calls a Changed hook. GetIdentity returns the key field, and
 * three types override ToString to give a display text.
 */
namespace WorkBook.Server.Services.Todo.TaskAndActivities
{
    /// <summary>
    /// 'GetFreeResourceCapacityPerTaskResult' structural type.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Todo.TaskAndAc" +
        "tivities")]
    public sealed partial class GetFreeResourceCapacityPerTaskResult : global::System.ServiceModel.DomainServices.Client.Entity
    {
        #region Member Fields

        /// <summary>
        /// BookingLevel and FreeCapacityHours are nullable, so a row can carry neither figure;
        /// ResourceId is the key.
        /// </summary>
        private global::System.Nullable<int> _bookingLevel;
        private global::System.Nullable<decimal> _freeCapacityHours;
        private int _resourceId;
        private string _resourceName;
        #endregion

        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();

        #region BookingLevel

        /// <summary>
        /// Changing hooks get the incoming value before any other step, and Changed hooks run after
        /// the write; both are no-ops unless another part of this partial class supplies a body.
        /// </summary>
        partial void OnBookingLevelChanging(global::System.Nullable<int> value);
        partial void OnBookingLevelChanged();
        #endregion

        #region FreeCapacityHours

        partial void OnFreeCapacityHoursChanging(global::System.Nullable<decimal> value);
        partial void OnFreeCapacityHoursChanged();
        #endregion

        #region ResourceId

        partial void OnResourceIdChanging(int value);
        partial void OnResourceIdChanged();
        #endregion

        #region ResourceName

        partial void OnResourceNameChanging(string value);
        partial void OnResourceNameChanged();
        #endregion

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="GetFreeResourceCapacityPerTaskResult"/> class.
        /// </summary>
        public GetFreeResourceCapacityPerTaskResult()
        {
            // Runs after field defaults are set: null for the nullables and ResourceName, and 0
            // for ResourceId.
            this.OnCreated();
        }

        #region Properties

        /// <summary>
        /// Carries only DataMember. Unlike the key, its original value is not round-tripped and it
        /// takes no part in concurrency checks.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> BookingLevel
        {
            get
            {
                return this._bookingLevel;
            }
            set
            {
                // Lifted comparison: null to null returns early, while null to 0 counts as a
                // change.
                if ((this._bookingLevel != value))
                {
                    this.OnBookingLevelChanging(value);
                    this.RaiseDataMemberChanging("BookingLevel");
                    // Validation runs with the incoming value before the field is written, so a
                    // rejected value never reaches the field.
                    this.ValidateProperty("BookingLevel", value);
                    this._bookingLevel = value;
                    this.RaiseDataMemberChanged("BookingLevel");
                    this.OnBookingLevelChanged();
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> FreeCapacityHours
        {
            get
            {
                return this._freeCapacityHours;
            }
            set
            {
                // Decimal equality ignores scale, so assigning 8.00 over 8.0 returns early and
                // keeps the stored 8.0.
                if ((this._freeCapacityHours != value))
                {
                    this.OnFreeCapacityHoursChanging(value);
                    this.RaiseDataMemberChanging("FreeCapacityHours");
                    this.ValidateProperty("FreeCapacityHours", value);
                    this._freeCapacityHours = value;
                    this.RaiseDataMemberChanged("FreeCapacityHours");
                    this.OnFreeCapacityHoursChanged();
                }
            }
        }

        /// <summary>
        /// The key can be assigned once, when the row is filled; after that, Editable(false)
        /// rejects changes, and RoundtripOriginal sends its original value back with any update.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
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
                    // The key setter has no RaiseDataMemberChanging/RaiseDataMemberChanged calls;
                    // RaisePropertyChanged only notifies bindings, and change tracking does not
                    // log this as an edit.
                    this.OnResourceIdChanging(value);
                    this.ValidateProperty("ResourceId", value);
                    this._resourceId = value;
                    this.RaisePropertyChanged("ResourceId");
                    this.OnResourceIdChanged();
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ResourceName
        {
            get
            {
                return this._resourceName;
            }
            set
            {
                // String inequality compares by value and is case-sensitive. Assigning "X" over
                // "X" returns early, while "x" over "X", or "" over null, counts as a change.
                if ((this._resourceName != value))
                {
                    this.OnResourceNameChanging(value);
                    this.RaiseDataMemberChanging("ResourceName");
                    this.ValidateProperty("ResourceName", value);
                    this._resourceName = value;
                    this.RaiseDataMemberChanged("ResourceName");
                    this.OnResourceNameChanged();
                }
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Returns ResourceId boxed; instances with the same ResourceId are treated as one entity.
        /// </summary>
        public override object GetIdentity()
        {
            return _resourceId;
        }

        public override string ToString()
        {
            // Builds "name (hours)". For ResourceName "Design" and FreeCapacityHours 7.5 it gives
            // "Design (7.5)", with the decimal formatted in the current culture. A null hours
            // value formats as empty, giving "Design ()".
            return string.Format("{0} ({1})", ResourceName, FreeCapacityHours);
        }

        #endregion

    }
    /// <summary>
    /// 'GetTaskDetails2Result' structural type.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Todo.TaskAndAc" +
        "tivities")]
    public sealed partial class GetTaskDetails2Result : global::System.ServiceModel.DomainServices.Client.Entity
    {
        #region Member Fields

        /// <summary>
        /// Eight backing fields. RowId is the only non-nullable value and serves as the key, while
        /// the group and subject values may all be null.
        /// </summary>
        private string _groupIcon;
        private global::System.Nullable<int> _groupId;
        private string _groupName;
        private int _rowId;
        private string _subjectIcon;
        private global::System.Nullable<int> _subjectId;
        private string _subjectLabel;
        private string _subjectValue;
        #endregion

        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();

        #region GroupIcon

        /// <summary>
        /// Hook pairs with the same order as in the other types: Changing before validation and the
        /// write, Changed after them. Each is a no-op unless a body is supplied in another part of
        /// this partial class.
        /// </summary>
        partial void OnGroupIconChanging(string value);
        partial void OnGroupIconChanged();
        #endregion

        #region GroupId

        partial void OnGroupIdChanging(global::System.Nullable<int> value);
        partial void OnGroupIdChanged();
        #endregion

        #region GroupName

        partial void OnGroupNameChanging(string value);
        partial void OnGroupNameChanged();
        #endregion

        #region RowId

        partial void OnRowIdChanging(int value);
        partial void OnRowIdChanged();
        #endregion

        #region SubjectIcon

        partial void OnSubjectIconChanging(string value);
        partial void OnSubjectIconChanged();
        #endregion

        #region SubjectId

        partial void OnSubjectIdChanging(global::System.Nullable<int> value);
        partial void OnSubjectIdChanged();
        #endregion

        #region SubjectLabel

        partial void OnSubjectLabelChanging(string value);
        partial void OnSubjectLabelChanged();
        #endregion

        #region SubjectValue

        partial void OnSubjectValueChanging(string value);
        partial void OnSubjectValueChanged();
        #endregion

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="GetTaskDetails2Result"/> class.
        /// </summary>
        public GetTaskDetails2Result()
        {
            // Runs once the fields hold their defaults: null for strings and nullables, and 0 for
            // RowId.
            this.OnCreated();
        }

        #region Properties

        /// <summary>
        /// Non-key properties carry only DataMember, so neither their original values nor
        /// concurrency checks go back with updates.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string GroupIcon
        {
            get
            {
                return this._groupIcon;
            }
            set
            {
                if ((this._groupIcon != value))
                {
                    this.OnGroupIconChanging(value);
                    this.RaiseDataMemberChanging("GroupIcon");
                    // Validation runs before the write and sees the new string while GroupIcon
                    // still holds the old one.
                    this.ValidateProperty("GroupIcon", value);
                    this._groupIcon = value;
                    this.RaiseDataMemberChanged("GroupIcon");
                    this.OnGroupIconChanged();
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> GroupId
        {
            get
            {
                return this._groupId;
            }
            set
            {
                // Lifted comparison: assigning null over a set GroupId counts as a change and runs
                // every step.
                if ((this._groupId != value))
                {
                    this.OnGroupIdChanging(value);
                    this.RaiseDataMemberChanging("GroupId");
                    this.ValidateProperty("GroupId", value);
                    this._groupId = value;
                    this.RaiseDataMemberChanged("GroupId");
                    this.OnGroupIdChanged();
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string GroupName
        {
            get
            {
                return this._groupName;
            }
            set
            {
                if ((this._groupName != value))
                {
                    this.OnGroupNameChanging(value);
                    this.RaiseDataMemberChanging("GroupName");
                    this.ValidateProperty("GroupName", value);
                    this._groupName = value;
                    this.RaiseDataMemberChanged("GroupName");
                    this.OnGroupNameChanged();
                }
            }
        }

        /// <summary>
        /// RowId is the key of this type; it accepts an initial value and is then read-only under
        /// Editable(false).
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        public int RowId
        {
            get
            {
                return this._rowId;
            }
            set
            {
                if ((this._rowId != value))
                {
                    // Key path: the hook, validation, the write and RaisePropertyChanged. There
                    // are no data-member notifications, so the assignment is not tracked as an
                    // edit.
                    this.OnRowIdChanging(value);
                    this.ValidateProperty("RowId", value);
                    this._rowId = value;
                    this.RaisePropertyChanged("RowId");
                    this.OnRowIdChanged();
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SubjectIcon
        {
            get
            {
                return this._subjectIcon;
            }
            set
            {
                if ((this._subjectIcon != value))
                {
                    this.OnSubjectIconChanging(value);
                    this.RaiseDataMemberChanging("SubjectIcon");
                    this.ValidateProperty("SubjectIcon", value);
                    this._subjectIcon = value;
                    this.RaiseDataMemberChanged("SubjectIcon");
                    this.OnSubjectIconChanged();
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> SubjectId
        {
            get
            {
                return this._subjectId;
            }
            set
            {
                // Same lifted nullable comparison as GroupId.
                if ((this._subjectId != value))
                {
                    this.OnSubjectIdChanging(value);
                    this.RaiseDataMemberChanging("SubjectId");
                    this.ValidateProperty("SubjectId", value);
                    this._subjectId = value;
                    this.RaiseDataMemberChanged("SubjectId");
                    this.OnSubjectIdChanged();
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SubjectLabel
        {
            get
            {
                return this._subjectLabel;
            }
            set
            {
                if ((this._subjectLabel != value))
                {
                    this.OnSubjectLabelChanging(value);
                    this.RaiseDataMemberChanging("SubjectLabel");
                    this.ValidateProperty("SubjectLabel", value);
                    this._subjectLabel = value;
                    this.RaiseDataMemberChanged("SubjectLabel");
                    this.OnSubjectLabelChanged();
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SubjectValue
        {
            get
            {
                return this._subjectValue;
            }
            set
            {
                // Case-sensitive value comparison, as for the other string setters; a change in
                // letter case alone runs every step.
                if ((this._subjectValue != value))
                {
                    this.OnSubjectValueChanging(value);
                    this.RaiseDataMemberChanging("SubjectValue");
                    this.ValidateProperty("SubjectValue", value);
                    this._subjectValue = value;
                    this.RaiseDataMemberChanged("SubjectValue");
                    this.OnSubjectValueChanged();
                }
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Returns RowId boxed, so two rows with equal RowId count as the same entity.
        /// </summary>
        public override object GetIdentity()
        {
            return _rowId;
        }

        #endregion

    }
    /// <summary>
    /// 'ResourcesWithTasksResult' structural type.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Todo.TaskAndAc" +
        "tivities")]
    public sealed partial class ResourcesWithTasksResult : global::System.ServiceModel.DomainServices.Client.Entity
    {
        #region Member Fields

        /// <summary>
        /// The key here is the nullable ResourceId; RowId is an ordinary tracked value in this
        /// type.
        /// </summary>
        private global::System.Nullable<int> _resourceId;
        private string _resourceName;
        private int _rowId;
        #endregion

        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();

        #region ResourceId

        /// <summary>
        /// Hooks follow the shared order; each is a no-op unless another part of this partial class
        /// supplies a body.
        /// </summary>
        partial void OnResourceIdChanging(global::System.Nullable<int> value);
        partial void OnResourceIdChanged();
        #endregion

        #region ResourceName

        partial void OnResourceNameChanging(string value);
        partial void OnResourceNameChanged();
        #endregion

        #region RowId

        partial void OnRowIdChanging(int value);
        partial void OnRowIdChanged();
        #endregion

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="ResourcesWithTasksResult"/> class.
        /// </summary>
        public ResourcesWithTasksResult()
        {
            // Runs with ResourceId null, ResourceName null and RowId 0.
            this.OnCreated();
        }

        #region Properties

        /// <summary>
        /// A nullable key: its type allows null, and then GetIdentity returns a null reference
        /// instead of a boxed int.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        public global::System.Nullable<int> ResourceId
        {
            get
            {
                return this._resourceId;
            }
            set
            {
                // Lifted comparison on the key: null over null returns early, and a first value
                // over null runs the key path once.
                if ((this._resourceId != value))
                {
                    // The key path raises only RaisePropertyChanged, so change tracking does not
                    // record key assignments.
                    this.OnResourceIdChanging(value);
                    this.ValidateProperty("ResourceId", value);
                    this._resourceId = value;
                    this.RaisePropertyChanged("ResourceId");
                    this.OnResourceIdChanged();
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ResourceName
        {
            get
            {
                return this._resourceName;
            }
            set
            {
                if ((this._resourceName != value))
                {
                    this.OnResourceNameChanging(value);
                    this.RaiseDataMemberChanging("ResourceName");
                    this.ValidateProperty("ResourceName", value);
                    this._resourceName = value;
                    this.RaiseDataMemberChanged("ResourceName");
                    this.OnResourceNameChanged();
                }
            }
        }

        /// <summary>
        /// RowId is not the key in this type. It lacks Key, Editable and RoundtripOriginal, and its
        /// setter goes through data-member change tracking like any other value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int RowId
        {
            get
            {
                return this._rowId;
            }
            set
            {
                if ((this._rowId != value))
                {
                    this.OnRowIdChanging(value);
                    // Because RowId is tracked here, assigning a different value marks the entity
                    // changed, unlike the key RowId of the other types.
                    this.RaiseDataMemberChanging("RowId");
                    this.ValidateProperty("RowId", value);
                    this._rowId = value;
                    this.RaiseDataMemberChanged("RowId");
                    this.OnRowIdChanged();
                }
            }
        }
        #endregion

        #region Methods

        public override object GetIdentity()
        {
            // Returns the nullable key boxed. When ResourceId is set to 5 it returns a boxed 5;
            // when it is null it returns null.
            return _resourceId;
        }

        public override string ToString()
        {
            // Returns ResourceName unchanged, so the text is null while no name has been set.
            return ResourceName;
        }

        #endregion

    }
    /// <summary>
    /// 'ScheduleTaskListFilterKeyListResult' structural type.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Todo.TaskAndAc" +
        "tivities")]
    public sealed partial class ScheduleTaskListFilterKeyListResult : global::System.ServiceModel.DomainServices.Client.Entity
    {
        #region Member Fields

        /// <summary>
        /// The key is a string here, so its identity compares text rather than a number.
        /// </summary>
        private string _keyCode;
        private string _keyIcon;
        private string _keyName;
        #endregion

        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();

        #region KeyCode

        /// <summary>
        /// Shared hook order: Changing before validation and the write, Changed after them; each is
        /// a no-op unless a body is supplied elsewhere in this partial class.
        /// </summary>
        partial void OnKeyCodeChanging(string value);
        partial void OnKeyCodeChanged();
        #endregion

        #region KeyIcon

        partial void OnKeyIconChanging(string value);
        partial void OnKeyIconChanged();
        #endregion

        #region KeyName

        partial void OnKeyNameChanging(string value);
        partial void OnKeyNameChanged();
        #endregion

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="ScheduleTaskListFilterKeyListResult"/> class.
        /// </summary>
        public ScheduleTaskListFilterKeyListResult()
        {
            // Runs with all three strings null, including the key.
            this.OnCreated();
        }

        #region Properties

        /// <summary>
        /// A string key that can be set once and then stays read-only. Its type allows null, which
        /// stays null until the first assignment.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        public string KeyCode
        {
            get
            {
                return this._keyCode;
            }
            set
            {
                // Case-sensitive comparison: assigning "A" over "a" counts as a different key
                // value and runs the key path.
                if ((this._keyCode != value))
                {
                    // Key path: the hook, validation, the write and RaisePropertyChanged, with no
                    // data-member notifications.
                    this.OnKeyCodeChanging(value);
                    this.ValidateProperty("KeyCode", value);
                    this._keyCode = value;
                    this.RaisePropertyChanged("KeyCode");
                    this.OnKeyCodeChanged();
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string KeyIcon
        {
            get
            {
                return this._keyIcon;
            }
            set
            {
                if ((this._keyIcon != value))
                {
                    this.OnKeyIconChanging(value);
                    // Non-key strings raise data-member notifications, so their edits mark the
                    // entity changed.
                    this.RaiseDataMemberChanging("KeyIcon");
                    this.ValidateProperty("KeyIcon", value);
                    this._keyIcon = value;
                    this.RaiseDataMemberChanged("KeyIcon");
                    this.OnKeyIconChanged();
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string KeyName
        {
            get
            {
                return this._keyName;
            }
            set
            {
                if ((this._keyName != value))
                {
                    this.OnKeyNameChanging(value);
                    this.RaiseDataMemberChanging("KeyName");
                    this.ValidateProperty("KeyName", value);
                    this._keyName = value;
                    this.RaiseDataMemberChanged("KeyName");
                    this.OnKeyNameChanged();
                }
            }
        }
        #endregion

        #region Methods

        public override object GetIdentity()
        {
            // Returns the KeyCode string itself as the identity, or null before it is set.
            return _keyCode;
        }

        public override string ToString()
        {
            // Returns KeyName unchanged, so it is null when no name is set.
            return KeyName;
        }

        #endregion

    }
    /// <summary>
    /// 'ScheduleTaskListGroupListResult' structural type.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Todo.TaskAndAc" +
        "tivities")]
    public sealed partial class ScheduleTaskListGroupListResult : global::System.ServiceModel.DomainServices.Client.Entity
    {
        #region Member Fields

        /// <summary>
        /// GroupId is the nullable key; ColumnName and GroupTitle are tracked strings.
        /// </summary>
        private string _columnName;
        private global::System.Nullable<int> _groupId;
        private string _groupTitle;
        #endregion

        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();

        #region ColumnName

        /// <summary>
        /// Shared hook order; each is a no-op unless another part of this partial class supplies a
        /// body.
        /// </summary>
        partial void OnColumnNameChanging(string value);
        partial void OnColumnNameChanged();
        #endregion

        #region GroupId

        partial void OnGroupIdChanging(global::System.Nullable<int> value);
        partial void OnGroupIdChanged();
        #endregion

        #region GroupTitle

        partial void OnGroupTitleChanging(string value);
        partial void OnGroupTitleChanged();
        #endregion

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="ScheduleTaskListGroupListResult"/> class.
        /// </summary>
        public ScheduleTaskListGroupListResult()
        {
            // Runs with every field null, including the key.
            this.OnCreated();
        }

        #region Properties

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ColumnName
        {
            get
            {
                return this._columnName;
            }
            set
            {
                if ((this._columnName != value))
                {
                    this.OnColumnNameChanging(value);
                    this.RaiseDataMemberChanging("ColumnName");
                    this.ValidateProperty("ColumnName", value);
                    this._columnName = value;
                    this.RaiseDataMemberChanged("ColumnName");
                    this.OnColumnNameChanged();
                }
            }
        }

        /// <summary>
        /// A nullable int key. It accepts an initial value and then stays read-only, and its
        /// original value is round-tripped.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<int> GroupId
        {
            get
            {
                return this._groupId;
            }
            set
            {
                // Lifted comparison: the first non-null value over the default null counts as a
                // change.
                if ((this._groupId != value))
                {
                    this.OnGroupIdChanging(value);
                    // Validation runs before the write and RaisePropertyChanged, with no
                    // data-member notifications, so key assignments are not tracked as edits.
                    this.ValidateProperty("GroupId", value);
                    this._groupId = value;
                    this.RaisePropertyChanged("GroupId");
                    this.OnGroupIdChanged();
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string GroupTitle
        {
            get
            {
                return this._groupTitle;
            }
            set
            {
                if ((this._groupTitle != value))
                {
                    this.OnGroupTitleChanging(value);
                    this.RaiseDataMemberChanging("GroupTitle");
                    this.ValidateProperty("GroupTitle", value);
                    this._groupTitle = value;
                    this.RaiseDataMemberChanged("GroupTitle");
                    this.OnGroupTitleChanged();
                }
            }
        }
        #endregion

        #region Methods

        public override object GetIdentity()
        {
            // Returns GroupId boxed, or null when GroupId is null.
            return _groupId;
        }

        #endregion

    }
    /// <summary>
    /// 'ScheduleTaskListHourDetailsResult' structural type.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Todo.TaskAndAc" +
        "tivities")]
    public sealed partial class ScheduleTaskListHourDetailsResult : global::System.ServiceModel.DomainServices.Client.Entity
    {
        #region Member Fields

        /// <summary>
        /// Eight backing fields. RowId is the only non-nullable field and serves as the key.
        /// </summary>
        private global::System.Nullable<decimal> _allocationShare;
        /// <summary>
        /// R, G and B are nullable bytes, so each holds 0 to 255 or null; a value outside that
        /// range cannot be stored.
        /// </summary>
        private global::System.Nullable<byte> _b;
        private global::System.Nullable<global::System.DateTime> _dayDate;
        private global::System.Nullable<byte> _g;
        private global::System.Nullable<byte> _r;
        private int _rowId;
        private global::System.Nullable<decimal> _taskHours;
        private global::System.Nullable<decimal> _timeHours;
        #endregion

        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();

        #region AllocationShare

        /// <summary>
        /// Shared hook order: Changing before validation and the write, Changed after them; each is
        /// a no-op unless a body is supplied in another part of this partial class.
        /// </summary>
        partial void OnAllocationShareChanging(global::System.Nullable<decimal> value);
        partial void OnAllocationShareChanged();
        #endregion

        #region B

        partial void OnBChanging(global::System.Nullable<byte> value);
        partial void OnBChanged();
        #endregion

        #region DayDate

        partial void OnDayDateChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnDayDateChanged();
        #endregion

        #region G

        partial void OnGChanging(global::System.Nullable<byte> value);
        partial void OnGChanged();
        #endregion

        #region R

        partial void OnRChanging(global::System.Nullable<byte> value);
        partial void OnRChanged();
        #endregion

        #region RowId

        partial void OnRowIdChanging(int value);
        partial void OnRowIdChanged();
        #endregion

        #region TaskHours

        partial void OnTaskHoursChanging(global::System.Nullable<decimal> value);
        partial void OnTaskHoursChanged();
        #endregion

        #region TimeHours

        partial void OnTimeHoursChanging(global::System.Nullable<decimal> value);
        partial void OnTimeHoursChanged();
        #endregion

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="ScheduleTaskListHourDetailsResult"/> class.
        /// </summary>
        public ScheduleTaskListHourDetailsResult()
        {
            // Runs with every nullable field null and RowId 0.
            this.OnCreated();
        }

        #region Properties

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> AllocationShare
        {
            get
            {
                return this._allocationShare;
            }
            set
            {
                // Decimal equality ignores scale, so 0.50 over 0.5 returns early; null over a
                // value runs every step.
                if ((this._allocationShare != value))
                {
                    this.OnAllocationShareChanging(value);
                    this.RaiseDataMemberChanging("AllocationShare");
                    this.ValidateProperty("AllocationShare", value);
                    this._allocationShare = value;
                    this.RaiseDataMemberChanged("AllocationShare");
                    this.OnAllocationShareChanged();
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<byte> B
        {
            get
            {
                return this._b;
            }
            set
            {
                // Lifted byte comparison: assigning null over 0 counts as a change, while 0 over 0
                // returns early.
                if ((this._b != value))
                {
                    this.OnBChanging(value);
                    this.RaiseDataMemberChanging("B");
                    this.ValidateProperty("B", value);
                    this._b = value;
                    this.RaiseDataMemberChanged("B");
                    this.OnBChanged();
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DayDate
        {
            get
            {
                return this._dayDate;
            }
            set
            {
                // DateTime equality compares ticks and ignores Kind. The same instant with a
                // different Kind returns early and keeps the stored Kind; null over a date counts
                // as a change.
                if ((this._dayDate != value))
                {
                    this.OnDayDateChanging(value);
                    this.RaiseDataMemberChanging("DayDate");
                    this.ValidateProperty("DayDate", value);
                    this._dayDate = value;
                    this.RaiseDataMemberChanged("DayDate");
                    this.OnDayDateChanged();
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<byte> G
        {
            get
            {
                return this._g;
            }
            set
            {
                if ((this._g != value))
                {
                    this.OnGChanging(value);
                    this.RaiseDataMemberChanging("G");
                    this.ValidateProperty("G", value);
                    this._g = value;
                    this.RaiseDataMemberChanged("G");
                    this.OnGChanged();
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<byte> R
        {
            get
            {
                return this._r;
            }
            set
            {
                if ((this._r != value))
                {
                    this.OnRChanging(value);
                    this.RaiseDataMemberChanging("R");
                    this.ValidateProperty("R", value);
                    this._r = value;
                    this.RaiseDataMemberChanged("R");
                    this.OnRChanged();
                }
            }
        }

        /// <summary>
        /// RowId is the key: it is assigned once, read-only afterwards, and its original is
        /// round-tripped.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int RowId
        {
            get
            {
                return this._rowId;
            }
            set
            {
                if ((this._rowId != value))
                {
                    // Key path: no data-member notifications, so the assignment is not recorded as
                    // an edit.
                    this.OnRowIdChanging(value);
                    this.ValidateProperty("RowId", value);
                    this._rowId = value;
                    this.RaisePropertyChanged("RowId");
                    this.OnRowIdChanged();
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> TaskHours
        {
            get
            {
                return this._taskHours;
            }
            set
            {
                // Same scale-insensitive decimal comparison as AllocationShare.
                if ((this._taskHours != value))
                {
                    this.OnTaskHoursChanging(value);
                    this.RaiseDataMemberChanging("TaskHours");
                    this.ValidateProperty("TaskHours", value);
                    this._taskHours = value;
                    this.RaiseDataMemberChanged("TaskHours");
                    this.OnTaskHoursChanged();
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> TimeHours
        {
            get
            {
                return this._timeHours;
            }
            set
            {
                // TimeHours is compared and tracked separately from TaskHours; changing one does
                // not touch the other.
                if ((this._timeHours != value))
                {
                    this.OnTimeHoursChanging(value);
                    this.RaiseDataMemberChanging("TimeHours");
                    this.ValidateProperty("TimeHours", value);
                    this._timeHours = value;
                    this.RaiseDataMemberChanged("TimeHours");
                    this.OnTimeHoursChanged();
                }
            }
        }
        #endregion

        #region Methods

        public override object GetIdentity()
        {
            // Returns RowId boxed, so rows with equal RowId count as the same entity.
            return _rowId;
        }

        #endregion

    }
}
