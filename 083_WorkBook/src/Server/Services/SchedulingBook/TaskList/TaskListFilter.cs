namespace WorkBook.Server.Services.SchedulingBook.TaskList
{
    /// <summary>
    /// Represents the result of the 'getResourcesWithTasks' operation.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.SchedulingBook" +
        ".TaskList")]
    public sealed partial class ResourcesWithTasksResult : global::System.ServiceModel.DomainServices.Client.Entity
    {
        #region Members
        /// <summary>
        /// This field is the entity key and may be null. A null key gives a null identity.
        /// </summary>
        private int? _resourceId;
        private string _resourceName;
        private int _rowId;
        #endregion
        #region Extensibility Method Definitions
        /// <summary>This method is invoked from the constructor once initialization is complete and can be used for further object setup.</summary>
        partial void OnCreated();
        #endregion
        /// <summary>
        /// Initializes a new instance of the <see cref="ResourcesWithTasksResult"/> class.
        /// </summary>
        public ResourcesWithTasksResult()
        {
            // OnCreated is a partial hook. If no other part of the class implements it, the call
            // is removed at compile time.
            this.OnCreated();
        }
        /// <summary>
        /// Gets or sets the 'ResourceId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? ResourceId
        {
            get
            {
                return this._resourceId;
            }
            set
            {
                // The guard skips validation and change notice when the value is unchanged, so
                // setting the same key twice is a no-op.
                if ((this._resourceId != value))
                {
                    // The key is Editable(false) with AllowInitialValue. ValidateProperty lets the
                    // first value through, but it rejects a later change once the entity is
                    // tracked.
                    this.ValidateProperty("ResourceId", value);
                    this._resourceId = value;
                    // A key change raises only PropertyChanged, not the data member changing or
                    // changed pair. A key change is therefore not recorded as an edit of tracked
                    // state.
                    this.RaisePropertyChanged("ResourceId");
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'ResourceName' value.
        /// </summary>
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
                    // The changing and changed pair brackets the write so the entity can record
                    // the original value for change tracking.
                    this.RaiseDataMemberChanging("ResourceName");
                    this.ValidateProperty("ResourceName", value);
                    this._resourceName = value;
                    this.RaiseDataMemberChanged("ResourceName");
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'RowId' value.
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
                // Change notice and validation run only when the value actually differs.
                if ((this._rowId != value))
                {
                    this.RaiseDataMemberChanging("RowId");
                    this.ValidateProperty("RowId", value);
                    this._rowId = value;
                    this.RaiseDataMemberChanged("RowId");
                }
            }
        }
        /// <summary>
        /// Computes a value from the key properties of this object.
        /// </summary>
        /// <returns>An object instance that represents the key of this entity.</returns>
        public override object GetIdentity()
        {
            // The entity set de-duplicates loaded entities by this value. Two results with the
            // same ResourceId merge into one, and the later load's values win.
            return this._resourceId;
        }
        /// <summary>
        /// Returns a string representation for this instance.
        /// </summary>
        /// <returns>A string representation of this instance.</returns>
        public override string ToString()
        {
            // The result is null when ResourceName has not been set.
            return this.ResourceName;
        }
    }
    /// <summary>
    /// Represents the result of the 'scheduleTaskListFilterKeyList' operation.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.SchedulingBook" +
        ".TaskList")]
    public sealed partial class ScheduleTaskListFilterKeyListResult : global::System.ServiceModel.DomainServices.Client.Entity
    {
        #region Members
        private string _keyCode;
        private string _keyIcon;
        private string _keyName;
        #endregion
        #region Extensibility Method Definitions
        /// <summary>This method is invoked from the constructor once initialization is complete and can be used for further object setup.</summary>
        partial void OnCreated();
        #endregion
        /// <summary>
        /// Initializes a new instance of the <see cref="ScheduleTaskListFilterKeyListResult"/> class.
        /// </summary>
        public ScheduleTaskListFilterKeyListResult()
        {
            this.OnCreated();
        }
        /// <summary>
        /// Gets or sets the 'KeyCode' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string KeyCode
        {
            get
            {
                return this._keyCode;
            }
            set
            {
                if ((this._keyCode != value))
                {
                    // The key may be set once. After the entity is tracked, ValidateProperty
                    // rejects a change.
                    this.ValidateProperty("KeyCode", value);
                    this._keyCode = value;
                    // As with ResourceId, a key change raises only PropertyChanged and is not
                    // tracked as a data edit.
                    this.RaisePropertyChanged("KeyCode");
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'KeyIcon' value.
        /// </summary>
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
                    this.RaiseDataMemberChanging("KeyIcon");
                    this.ValidateProperty("KeyIcon", value);
                    this._keyIcon = value;
                    this.RaiseDataMemberChanged("KeyIcon");
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'KeyName' value.
        /// </summary>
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
                    this.RaiseDataMemberChanging("KeyName");
                    this.ValidateProperty("KeyName", value);
                    this._keyName = value;
                    this.RaiseDataMemberChanged("KeyName");
                }
            }
        }
        /// <summary>
        /// Computes a value from the key properties of this object.
        /// </summary>
        /// <returns>An object instance that represents the key of this entity.</returns>
        public override object GetIdentity()
        {
            // Rows are told apart only by KeyCode. Results that share a code collapse into one
            // entity in the set, and a null code gives a null identity.
            return this._keyCode;
        }
        /// <summary>
        /// Returns a string representation for this instance.
        /// </summary>
        /// <returns>A string representation of this instance.</returns>
        public override string ToString()
        {
            // The result is null when KeyName is unset.
            return this.KeyName;
        }
    }
}
