namespace WorkBook.Server.Services.Setup.FolderReportDocument
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// The 'ReportDefaultWatermarkSetup' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.FolderRe" +
        "portDocument")]
    public sealed partial class ReportDefaultWatermarkSetup : Entity
    {

        /// <summary>
        /// Non-nullable here, unlike RepLayout.IsActive, so a new instance starts inactive (false)
        /// until it is set.
        /// </summary>
        private bool _isActive;

        private int _priority;

        private int _referenceId;

        private string _referenceName;

        private string _referenceType;

        private int _referenceTypeId;

        /// <summary>
        /// Part of the three-field key together with ReferenceId and ReferenceTypeId, the same key
        /// shape as the layout setup.
        /// </summary>
        private int _reportId;

        private string _reportName;

        /// <summary>
        /// Null means no watermark is assigned; it is a separate value from 0 and is compared by
        /// lifted inequality.
        /// </summary>
        private System.Nullable<int> _watermarkId;

        /// <summary>
        /// The limit here is 128, shorter than the 255 used for the report and reference names.
        /// </summary>
        private string _watermarkName;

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

        /// <summary>
        /// This method enables inheritors to be notified prior to the value of the property changing.
        /// </summary>
        /// <param name="value">The new value.</param>
        partial void OnWatermarkIdChanging(System.Nullable<int> value);

        /// <summary>
        /// This method enables inheritors to be notified after the value of the property has changed.
        /// </summary>
        partial void OnWatermarkIdChanged();

        /// <summary>
        /// This method enables inheritors to be notified prior to the value of the property changing.
        /// </summary>
        /// <param name="value">The new value.</param>
        partial void OnWatermarkNameChanging(string value);

        /// <summary>
        /// This method enables inheritors to be notified after the value of the property has changed.
        /// </summary>
        partial void OnWatermarkNameChanged();
        #endregion
        
        /// <summary>
        /// OnCreated is the only place to give the key fields initial values after the entity is
        /// attached, since later edits to them fail validation.
        /// </summary>
        public ReportDefaultWatermarkSetup()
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
        public int Priority
        {
            get
            {
                return this._priority;
            }
            set
            {
                // No range check, so any int is accepted; a reassigned equal value is ignored and
                // does not mark the entity modified.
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
                    // Validation here enforces Editable(false): once the entity is attached, a new
                    // ReferenceId is rejected before the field changes.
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
                // Up to 1000 characters are allowed, and null also passes because there is no
                // Required check.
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
        /// Required and at most 255 characters; this is the only string on this entity that must be
        /// present.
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

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<int> WatermarkId
        {
            get
            {
                return this._watermarkId;
            }
            set
            {
                // Changing from null to a value, or from a value to null, is tracked as an edit
                // and sent with the original value for the concurrency check.
                if ((this._watermarkId != value))
                {
                    this.OnWatermarkIdChanging(value);
                    this.RaiseDataMemberChanging("WatermarkId");
                    this.ValidateProperty("WatermarkId", value);
                    this._watermarkId = value;
                    this.RaiseDataMemberChanged("WatermarkId");
                    this.OnWatermarkIdChanged();
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLengthAttribute(128)]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public string WatermarkName
        {
            get
            {
                return this._watermarkName;
            }
            set
            {
                if ((this._watermarkName != value))
                {
                    this.OnWatermarkNameChanging(value);
                    this.RaiseDataMemberChanging("WatermarkName");
                    this.ValidateProperty("WatermarkName", value);
                    this._watermarkName = value;
                    this.RaiseDataMemberChanged("WatermarkName");
                    this.OnWatermarkNameChanged();
                }
            }
        }
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            // Composite identity; a second row with the same reference, type and report collides
            // in the entity set even if its watermark differs.
            return EntityKey.Create(_referenceId, _referenceTypeId, _reportId);
        }
    }
}
