namespace WorkBook.Server.Services.Setup.FolderReportDocument
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// The 'ReportDefaultLayoutSetup' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.FolderRe" +
        "portDocument")]
    public sealed partial class ReportDefaultLayoutSetup : Entity
    {

        private bool _isActive;

        /// <summary>
        /// Nullable, so a setup row may have no layout assigned; null and 0 are different values to
        /// the setter.
        /// </summary>
        private System.Nullable<int> _layoutId;

        /// <summary>
        /// Unlike the layout entity, this name has no Required check; null passes validation as
        /// long as the length stays within 255.
        /// </summary>
        private string _layoutName;

        /// <summary>
        /// Priority carries no range check on the client, so zero or negative values are accepted
        /// as they are.
        /// </summary>
        private int _priority;

        /// <summary>
        /// ReferenceId, ReferenceTypeId and ReportId together form the key; any one of them alone
        /// does not identify a row.
        /// </summary>
        private int _referenceId;

        private string _referenceName;

        private string _referenceType;

        private int _referenceTypeId;

        private int _reportId;

        private string _reportName;

        #region Extensibility Method Definitions
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete.
        /// </summary>
        partial void OnCreated();

        /// <summary>
        /// This method enables inheritors to be notified prior to the value of the property changing.
        /// </summary>
        /// <param name="value">The new value.</param>
        partial void OnIsActiveChanging(bool value);

        /// <summary>
        /// This method enables inheritors to be notified after the value of the property has changed.
        /// </summary>
        partial void OnIsActiveChanged();

        /// <summary>
        /// This method enables inheritors to be notified prior to the value of the property changing.
        /// </summary>
        /// <param name="value">The new value.</param>
        partial void OnLayoutIdChanging(System.Nullable<int> value);

        /// <summary>
        /// This method enables inheritors to be notified after the value of the property has changed.
        /// </summary>
        partial void OnLayoutIdChanged();

        /// <summary>
        /// This method enables inheritors to be notified prior to the value of the property changing.
        /// </summary>
        /// <param name="value">The new value.</param>
        partial void OnLayoutNameChanging(string value);

        /// <summary>
        /// This method enables inheritors to be notified after the value of the property has changed.
        /// </summary>
        partial void OnLayoutNameChanged();

        /// <summary>
        /// This method enables inheritors to be notified prior to the value of the property changing.
        /// </summary>
        /// <param name="value">The new value.</param>
        partial void OnPriorityChanging(int value);

        /// <summary>
        /// This method enables inheritors to be notified after the value of the property has changed.
        /// </summary>
        partial void OnPriorityChanged();

        /// <summary>
        /// This method enables inheritors to be notified prior to the value of the property changing.
        /// </summary>
        /// <param name="value">The new value.</param>
        partial void OnReferenceIdChanging(int value);

        /// <summary>
        /// This method enables inheritors to be notified after the value of the property has changed.
        /// </summary>
        partial void OnReferenceIdChanged();

        /// <summary>
        /// This method enables inheritors to be notified prior to the value of the property changing.
        /// </summary>
        /// <param name="value">The new value.</param>
        partial void OnReferenceNameChanging(string value);

        /// <summary>
        /// This method enables inheritors to be notified after the value of the property has changed.
        /// </summary>
        partial void OnReferenceNameChanged();

        /// <summary>
        /// This method enables inheritors to be notified prior to the value of the property changing.
        /// </summary>
        /// <param name="value">The new value.</param>
        partial void OnReferenceTypeChanging(string value);

        /// <summary>
        /// This method enables inheritors to be notified after the value of the property has changed.
        /// </summary>
        partial void OnReferenceTypeChanged();

        /// <summary>
        /// This method enables inheritors to be notified prior to the value of the property changing.
        /// </summary>
        /// <param name="value">The new value.</param>
        partial void OnReferenceTypeIdChanging(int value);

        /// <summary>
        /// This method enables inheritors to be notified after the value of the property has changed.
        /// </summary>
        partial void OnReferenceTypeIdChanged();

        /// <summary>
        /// This method enables inheritors to be notified prior to the value of the property changing.
        /// </summary>
        /// <param name="value">The new value.</param>
        partial void OnReportIdChanging(int value);

        /// <summary>
        /// This method enables inheritors to be notified after the value of the property has changed.
        /// </summary>
        partial void OnReportIdChanged();

        /// <summary>
        /// This method enables inheritors to be notified prior to the value of the property changing.
        /// </summary>
        /// <param name="value">The new value.</param>
        partial void OnReportNameChanging(string value);

        /// <summary>
        /// This method enables inheritors to be notified after the value of the property has changed.
        /// </summary>
        partial void OnReportNameChanged();
        #endregion
        
        /// <summary>
        /// OnCreated runs last, so partial code may set initial values for the three key fields,
        /// which Editable(false) still permits before the entity is attached.
        /// </summary>
        public ReportDefaultLayoutSetup()
        {
            this.OnCreated();
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public bool IsActive
        {
            get
            {
                return this._isActive;
            }
            set
            {
                // Because every property has ConcurrencyCheck and RoundtripOriginal, the original
                // value of each field is sent back with an update, and a change made elsewhere in
                // the meantime makes the submit conflict.
                if ((this._isActive != value))
                {
                    this.OnIsActiveChanging(value);
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                    this.OnIsActiveChanged();
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<int> LayoutId
        {
            get
            {
                return this._layoutId;
            }
            set
            {
                // Lifted comparison on int?: moving from null to 5, or from 5 to null, raises
                // change events; setting null when the field is already null does nothing.
                if ((this._layoutId != value))
                {
                    this.OnLayoutIdChanging(value);
                    // Changing is raised before validation, so a rejected value still leaves the
                    // entity flagged as being edited while the field keeps its old value.
                    this.RaiseDataMemberChanging("LayoutId");
                    this.ValidateProperty("LayoutId", value);
                    this._layoutId = value;
                    this.RaiseDataMemberChanged("LayoutId");
                    this.OnLayoutIdChanged();
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLengthAttribute(255)]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public string LayoutName
        {
            get
            {
                return this._layoutName;
            }
            set
            {
                if ((this._layoutName != value))
                {
                    this.OnLayoutNameChanging(value);
                    this.RaiseDataMemberChanging("LayoutName");
                    this.ValidateProperty("LayoutName", value);
                    this._layoutName = value;
                    this.RaiseDataMemberChanged("LayoutName");
                    this.OnLayoutNameChanged();
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public int Priority
        {
            get
            {
                return this._priority;
            }
            set
            {
                if ((this._priority != value))
                {
                    this.OnPriorityChanging(value);
                    this.RaiseDataMemberChanging("Priority");
                    this.ValidateProperty("Priority", value);
                    this._priority = value;
                    this.RaiseDataMemberChanged("Priority");
                    this.OnPriorityChanged();
                }
            }
        }

        /// <summary>
        /// Key member that may only be set while the entity is new; after that, ValidateProperty
        /// throws on a change.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        [KeyAttribute()]
        public int ReferenceId
        {
            get
            {
                return this._referenceId;
            }
            set
            {
                if ((this._referenceId != value))
                {
                    this.OnReferenceIdChanging(value);
                    // Key setters validate and then raise PropertyChanged only, with no
                    // data-member events, so editing a key is not recorded as a change to submit.
                    this.ValidateProperty("ReferenceId", value);
                    this._referenceId = value;
                    this.OnReferenceIdChanged();
                    this.RaisePropertyChanged("ReferenceId");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLengthAttribute(255)]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public string ReferenceName
        {
            get
            {
                return this._referenceName;
            }
            set
            {
                if ((this._referenceName != value))
                {
                    this.OnReferenceNameChanging(value);
                    this.RaiseDataMemberChanging("ReferenceName");
                    this.ValidateProperty("ReferenceName", value);
                    this._referenceName = value;
                    this.RaiseDataMemberChanged("ReferenceName");
                    this.OnReferenceNameChanged();
                }
            }
        }

        /// <summary>
        /// This limit is 1000, four times the 255 allowed for ReferenceName, so values longer than
        /// 255 are valid here.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLengthAttribute(1000)]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public string ReferenceType
        {
            get
            {
                return this._referenceType;
            }
            set
            {
                if ((this._referenceType != value))
                {
                    this.OnReferenceTypeChanging(value);
                    this.RaiseDataMemberChanging("ReferenceType");
                    this.ValidateProperty("ReferenceType", value);
                    this._referenceType = value;
                    this.RaiseDataMemberChanged("ReferenceType");
                    this.OnReferenceTypeChanged();
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        [KeyAttribute()]
        public int ReferenceTypeId
        {
            get
            {
                return this._referenceTypeId;
            }
            set
            {
                if ((this._referenceTypeId != value))
                {
                    this.OnReferenceTypeIdChanging(value);
                    this.ValidateProperty("ReferenceTypeId", value);
                    this._referenceTypeId = value;
                    this.OnReferenceTypeIdChanged();
                    this.RaisePropertyChanged("ReferenceTypeId");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        [KeyAttribute()]
        public int ReportId
        {
            get
            {
                return this._reportId;
            }
            set
            {
                if ((this._reportId != value))
                {
                    this.OnReportIdChanging(value);
                    this.ValidateProperty("ReportId", value);
                    this._reportId = value;
                    this.OnReportIdChanged();
                    this.RaisePropertyChanged("ReportId");
                }
            }
        }

        /// <summary>
        /// Required: ReportName must be non-empty for the entity to validate, and a null or empty
        /// value is rejected in the setter.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RequiredAttribute()]
        [StringLengthAttribute(255)]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public string ReportName
        {
            get
            {
                return this._reportName;
            }
            set
            {
                if ((this._reportName != value))
                {
                    this.OnReportNameChanging(value);
                    this.RaiseDataMemberChanging("ReportName");
                    this.ValidateProperty("ReportName", value);
                    this._reportName = value;
                    this.RaiseDataMemberChanged("ReportName");
                    this.OnReportNameChanged();
                }
            }
        }
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            // Identity is the composite key in the order reference, reference type, report; two
            // rows that differ only in layout share one identity. For example, (7, 2, 15) is a
            // single entity whatever its LayoutId.
            return EntityKey.Create(_referenceId, _referenceTypeId, _reportId);
        }
    }
}
