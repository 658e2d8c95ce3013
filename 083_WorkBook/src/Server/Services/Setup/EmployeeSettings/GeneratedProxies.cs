namespace WorkBook.Server.Services.Setup.EmployeeSettings
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ServiceModel.DomainServices.Client;


    /// <summary>
    /// The 'EmpPost' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.EmployeeSettings")]
    public sealed partial class EmpPost : Entity
    {
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        partial void OnDescrChanging(string value);
        partial void OnDescrChanged();
        partial void OnPostIdChanging(int value);
        partial void OnPostIdChanged();
        partial void OnTitleChanging(string value);
        partial void OnTitleChanged();

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="EmpPost"/> class.
        /// </summary>
        public EmpPost()
        {
            // Runs after field defaults are in place, so any partial OnCreated body sees every
            // field at its type default: 0, false, or null.
            this.OnCreated();
        }

        /// <summary>
        /// Gets or sets the 'Descr' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(2000)]
        public string Descr
        {
            get
            {
                return this._descr;
            }
            set
            {
                // Assigning the current value is a no-op. No hooks, validation or change events
                // run, so the entity is not marked as changed.
                if ((this._descr != value))
                {
                    // The order is: partial hook, change tracking, validation, store, notify. If
                    // ValidateProperty throws, the field keeps its old value, but the hook and
                    // RaiseDataMemberChanging have already run.
                    this.OnDescrChanging(value);
                    this.RaiseDataMemberChanging("Descr");
                    // Enforces the StringLength(2000) limit, so a longer string throws here and is
                    // never stored. Descr is not Required, so null passes.
                    this.ValidateProperty("Descr", value);
                    this._descr = value;
                    this.RaiseDataMemberChanged("Descr");
                    this.OnDescrChanged();
                }
            }
        }
        private string _descr;

        /// <summary>
        /// Gets the 'PostId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int PostId
        {
            get
            {
                return this._postId;
            }
            set
            {
                // Key setters skip RaiseDataMemberChanging and RaiseDataMemberChanged, so changing
                // the key alone does not register as an edited data member.
                if ((this._postId != value))
                {
                    this.OnPostIdChanging(value);
                    // Editable(false, AllowInitialValue=true) is checked here, so the key can be
                    // given its first value but not edited afterwards. Because of
                    // DatabaseGenerated(Identity), a new EmpPost normally keeps 0 until the server
                    // assigns the real id.
                    this.ValidateProperty("PostId", value);
                    this._postId = value;
                    this.RaisePropertyChanged("PostId");
                    this.OnPostIdChanged();
                }
            }
        }
        private int _postId;

        /// <summary>
        /// Gets or sets the 'Title' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(200)]
        public string Title
        {
            get
            {
                return this._title;
            }
            set
            {
                if ((this._title != value))
                {
                    this.OnTitleChanging(value);
                    this.RaiseDataMemberChanging("Title");
                    // Title is Required and limited to 200 characters, so null, empty or over-long
                    // values throw here and are not stored.
                    this.ValidateProperty("Title", value);
                    this._title = value;
                    this.RaiseDataMemberChanged("Title");
                    this.OnTitleChanged();
                }
            }
        }
        private string _title;

        /// <summary>
        /// Computes a value from the key properties of the 'EmpPost' instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies the 'EmpPost' instance.</returns>
        public override object GetIdentity()
        {
            // The key is returned boxed. Two unsaved EmpPost instances both still at 0 share the
            // same identity.
            return this._postId;
        }

        /// <summary>
        /// Returns the display value of the Title.
        /// </summary>
        /// <returns>The Title formatted for display.</returns>
        public override string ToString()
        {
            // A null Title, such as on a freshly constructed instance, gives an empty string.
            return this.Title ?? string.Empty;
        }
    }


    /// <summary>
    /// The 'FlexProfile' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.EmployeeSettings")]
    public sealed partial class FlexProfile : Entity
    {
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        partial void OnFlexProfileIdChanging(int value);
        partial void OnFlexProfileIdChanged();
        partial void OnFlexProfileNameChanging(string value);
        partial void OnFlexProfileNameChanged();

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="FlexProfile"/> class.
        /// </summary>
        public FlexProfile()
        {
            this.OnCreated();
        }

        /// <summary>
        /// Gets the 'FlexProfileId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int FlexProfileId
        {
            get
            {
                return this._flexProfileId;
            }
            set
            {
                if ((this._flexProfileId != value))
                {
                    this.OnFlexProfileIdChanging(value);
                    // The same Editable and identity rules apply as for PostId. The server assigns
                    // this value, and a new profile holds 0 until then.
                    this.ValidateProperty("FlexProfileId", value);
                    this._flexProfileId = value;
                    this.RaisePropertyChanged("FlexProfileId");
                    this.OnFlexProfileIdChanged();
                }
            }
        }
        private int _flexProfileId;

        /// <summary>
        /// Gets or sets the 'FlexProfileName' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(200)]
        public string FlexProfileName
        {
            get
            {
                return this._flexProfileName;
            }
            set
            {
                if ((this._flexProfileName != value))
                {
                    this.OnFlexProfileNameChanging(value);
                    this.RaiseDataMemberChanging("FlexProfileName");
                    // Required plus StringLength(200) means null, empty or more than 200
                    // characters throws before the field changes.
                    this.ValidateProperty("FlexProfileName", value);
                    this._flexProfileName = value;
                    this.RaiseDataMemberChanged("FlexProfileName");
                    this.OnFlexProfileNameChanged();
                }
            }
        }
        private string _flexProfileName;

        /// <summary>
        /// Computes a value from the key properties of the 'FlexProfile' instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies the 'FlexProfile' instance.</returns>
        public override object GetIdentity()
        {
            return this._flexProfileId;
        }

        /// <summary>
        /// Returns the display value of the FlexProfileName.
        /// </summary>
        /// <returns>The FlexProfileName formatted for display.</returns>
        public override string ToString()
        {
            // A null FlexProfileName throws NullReferenceException here.
            return this.FlexProfileName.ToString();
        }
    }


    /// <summary>
    /// The 'GetDisableEmployeeTakeroverListResult' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.EmployeeSettings")]
    public sealed partial class GetDisableEmployeeTakeroverListResult : Entity
    {
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        partial void OnEmpIdChanging(int? value);
        partial void OnEmpIdChanged();
        partial void OnEmpNameChanging(string value);
        partial void OnEmpNameChanged();
        partial void OnRowIdChanging(int value);
        partial void OnRowIdChanged();

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="GetDisableEmployeeTakeroverListResult"/> class.
        /// </summary>
        public GetDisableEmployeeTakeroverListResult()
        {
            this.OnCreated();
        }

        /// <summary>
        /// Gets or sets the 'EmpId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int? EmpId
        {
            get
            {
                return this._empId;
            }
            set
            {
                // This is a nullable comparison: null to 5 and 5 to null both count as a change,
                // while null to null does not.
                if ((this._empId != value))
                {
                    this.OnEmpIdChanging(value);
                    // EmpId is the key yet nullable, and nothing here marks it Required, so null
                    // passes validation.
                    this.ValidateProperty("EmpId", value);
                    this._empId = value;
                    this.RaisePropertyChanged("EmpId");
                    this.OnEmpIdChanged();
                }
            }
        }
        private int? _empId;

        /// <summary>
        /// Gets or sets the 'EmpName' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                    this.OnEmpNameChanging(value);
                    this.RaiseDataMemberChanging("EmpName");
                    this.ValidateProperty("EmpName", value);
                    this._empName = value;
                    this.RaiseDataMemberChanged("EmpName");
                    this.OnEmpNameChanged();
                }
            }
        }
        private string _empName;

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
                if ((this._rowId != value))
                {
                    this.OnRowIdChanging(value);
                    this.RaiseDataMemberChanging("RowId");
                    // RowId is not the key, so two rows with different RowId but the same EmpId
                    // share one identity.
                    this.ValidateProperty("RowId", value);
                    this._rowId = value;
                    this.RaiseDataMemberChanged("RowId");
                    this.OnRowIdChanged();
                }
            }
        }
        private int _rowId;

        /// <summary>
        /// Computes a value from the key properties of the 'GetDisableEmployeeTakeroverListResult' instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies the 'GetDisableEmployeeTakeroverListResult' instance.</returns>
        public override object GetIdentity()
        {
            // When EmpId is null, the identity is null. Unlike the other keys it is not a boxed
            // number, so any lookup by identity must allow for null.
            return this._empId;
        }

        /// <summary>
        /// Returns the display value of the EmpName.
        /// </summary>
        /// <returns>The EmpName formatted for display.</returns>
        public override string ToString()
        {
            // A null EmpName throws NullReferenceException here.
            return this.EmpName.ToString();
        }
    }


    /// <summary>
    /// The 'GetEmpReportingDimensionListResult' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.EmployeeSettings")]
    public sealed partial class GetEmpReportingDimensionListResult : Entity
    {
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        partial void OnDimDtlIdChanging(int? value);
        partial void OnDimDtlIdChanged();
        partial void OnDimDtlNameChanging(string value);
        partial void OnDimDtlNameChanged();
        partial void OnDimNameChanging(string value);
        partial void OnDimNameChanged();
        partial void OnDimNumChanging(int? value);
        partial void OnDimNumChanged();
        partial void OnEmpIdChanging(int? value);
        partial void OnEmpIdChanged();
        partial void OnRecordIdChanging(int value);
        partial void OnRecordIdChanged();
        partial void OnUpdateDateChanging(System.Nullable<System.DateTime> value);
        partial void OnUpdateDateChanged();
        partial void OnUpdatedByResourceChanging(string value);
        partial void OnUpdatedByResourceChanged();
        partial void OnValidFromChanging(System.Nullable<System.DateTime> value);
        partial void OnValidFromChanged();

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="GetEmpReportingDimensionListResult"/> class.
        /// </summary>
        public GetEmpReportingDimensionListResult()
        {
            this.OnCreated();
        }

        /// <summary>
        /// Gets or sets the 'DimDtlId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? DimDtlId
        {
            get
            {
                return this._dimDtlId;
            }
            set
            {
                if ((this._dimDtlId != value))
                {
                    this.OnDimDtlIdChanging(value);
                    this.RaiseDataMemberChanging("DimDtlId");
                    this.ValidateProperty("DimDtlId", value);
                    this._dimDtlId = value;
                    this.RaiseDataMemberChanged("DimDtlId");
                    this.OnDimDtlIdChanged();
                }
            }
        }
        private int? _dimDtlId;

        /// <summary>
        /// Gets or sets the 'DimDtlName' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DimDtlName
        {
            get
            {
                return this._dimDtlName;
            }
            set
            {
                if ((this._dimDtlName != value))
                {
                    this.OnDimDtlNameChanging(value);
                    this.RaiseDataMemberChanging("DimDtlName");
                    this.ValidateProperty("DimDtlName", value);
                    this._dimDtlName = value;
                    this.RaiseDataMemberChanged("DimDtlName");
                    this.OnDimDtlNameChanged();
                }
            }
        }
        private string _dimDtlName;

        /// <summary>
        /// Gets or sets the 'DimName' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DimName
        {
            get
            {
                return this._dimName;
            }
            set
            {
                if ((this._dimName != value))
                {
                    this.OnDimNameChanging(value);
                    this.RaiseDataMemberChanging("DimName");
                    this.ValidateProperty("DimName", value);
                    this._dimName = value;
                    this.RaiseDataMemberChanged("DimName");
                    this.OnDimNameChanged();
                }
            }
        }
        private string _dimName;

        /// <summary>
        /// Gets or sets the 'DimNum' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? DimNum
        {
            get
            {
                return this._dimNum;
            }
            set
            {
                if ((this._dimNum != value))
                {
                    this.OnDimNumChanging(value);
                    this.RaiseDataMemberChanging("DimNum");
                    this.ValidateProperty("DimNum", value);
                    this._dimNum = value;
                    this.RaiseDataMemberChanged("DimNum");
                    this.OnDimNumChanged();
                }
            }
        }
        private int? _dimNum;

        /// <summary>
        /// Gets or sets the 'EmpId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? EmpId
        {
            get
            {
                return this._empId;
            }
            set
            {
                if ((this._empId != value))
                {
                    this.OnEmpIdChanging(value);
                    this.RaiseDataMemberChanging("EmpId");
                    this.ValidateProperty("EmpId", value);
                    this._empId = value;
                    this.RaiseDataMemberChanged("EmpId");
                    this.OnEmpIdChanged();
                }
            }
        }
        private int? _empId;

        /// <summary>
        /// Gets or sets the 'RecordId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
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
                    this.OnRecordIdChanging(value);
                    // RecordId alone identifies the row. DimNum, DimDtlId and EmpId carry no key
                    // attributes and can repeat across rows.
                    this.ValidateProperty("RecordId", value);
                    this._recordId = value;
                    this.RaisePropertyChanged("RecordId");
                    this.OnRecordIdChanged();
                }
            }
        }
        private int _recordId;

        /// <summary>
        /// Gets or sets the 'UpdateDate' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> UpdateDate
        {
            get
            {
                return this._updateDate;
            }
            set
            {
                // Nullable DateTime comparison: a date and null differ, and two equal dates count
                // as no change even if they were set separately.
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
        private System.Nullable<System.DateTime> _updateDate;

        /// <summary>
        /// Gets or sets the 'UpdatedByResource' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string UpdatedByResource
        {
            get
            {
                return this._updatedByResource;
            }
            set
            {
                if ((this._updatedByResource != value))
                {
                    this.OnUpdatedByResourceChanging(value);
                    this.RaiseDataMemberChanging("UpdatedByResource");
                    this.ValidateProperty("UpdatedByResource", value);
                    this._updatedByResource = value;
                    this.RaiseDataMemberChanged("UpdatedByResource");
                    this.OnUpdatedByResourceChanged();
                }
            }
        }
        private string _updatedByResource;

        /// <summary>
        /// Gets or sets the 'ValidFrom' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> ValidFrom
        {
            get
            {
                return this._validFrom;
            }
            set
            {
                if ((this._validFrom != value))
                {
                    this.OnValidFromChanging(value);
                    this.RaiseDataMemberChanging("ValidFrom");
                    this.ValidateProperty("ValidFrom", value);
                    this._validFrom = value;
                    this.RaiseDataMemberChanged("ValidFrom");
                    this.OnValidFromChanged();
                }
            }
        }
        private System.Nullable<System.DateTime> _validFrom;

        /// <summary>
        /// Computes a value from the key properties of the 'GetEmpReportingDimensionListResult' instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies the 'GetEmpReportingDimensionListResult' instance.</returns>
        public override object GetIdentity()
        {
            // This type defines no ToString override, so display falls back to the inherited
            // Entity or object text, not to any field.
            return this._recordId;
        }
    }


    /// <summary>
    /// The 'HolidayCalendarHeader' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.EmployeeSettings")]
    public sealed partial class HolidayCalendarHeader : Entity
    {
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        partial void OnCalendarNameChanging(string value);
        partial void OnCalendarNameChanged();
        partial void OnHolidayCalendarIdChanging(int value);
        partial void OnHolidayCalendarIdChanged();

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="HolidayCalendarHeader"/> class.
        /// </summary>
        public HolidayCalendarHeader()
        {
            this.OnCreated();
        }

        /// <summary>
        /// Gets or sets the 'CalendarName' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(250)]
        public string CalendarName
        {
            get
            {
                return this._calendarName;
            }
            set
            {
                if ((this._calendarName != value))
                {
                    this.OnCalendarNameChanging(value);
                    this.RaiseDataMemberChanging("CalendarName");
                    // Required plus StringLength(250) means null, empty or more than 250
                    // characters throws before the field changes.
                    this.ValidateProperty("CalendarName", value);
                    this._calendarName = value;
                    this.RaiseDataMemberChanged("CalendarName");
                    this.OnCalendarNameChanged();
                }
            }
        }
        private string _calendarName;

        /// <summary>
        /// Gets the 'HolidayCalendarId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int HolidayCalendarId
        {
            get
            {
                return this._holidayCalendarId;
            }
            set
            {
                if ((this._holidayCalendarId != value))
                {
                    this.OnHolidayCalendarIdChanging(value);
                    // The key is set once and then becomes non-editable. It is generated by the
                    // server, so new headers hold 0 until saved.
                    this.ValidateProperty("HolidayCalendarId", value);
                    this._holidayCalendarId = value;
                    this.RaisePropertyChanged("HolidayCalendarId");
                    this.OnHolidayCalendarIdChanged();
                }
            }
        }
        private int _holidayCalendarId;

        /// <summary>
        /// Computes a value from the key properties of the 'HolidayCalendarHeader' instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies the 'HolidayCalendarHeader' instance.</returns>
        public override object GetIdentity()
        {
            return this._holidayCalendarId;
        }

        /// <summary>
        /// Returns the display value of the 'HolidayCalendarId' key property concatenated with the display value of the CalendarName.
        /// </summary>
        /// <returns>The result of concatenating the HolidayCalendarId and CalendarName formatted for display.</returns>
        public override string ToString()
        {
            // Example: id 12 and CalendarName "Public" give "12 - Public". string.Concat treats a
            // null CalendarName as empty, so a nameless header shows "12 - " and does not throw.
            return string.Concat(this.HolidayCalendarId.ToString(), " - ", this.CalendarName);
        }
    }


    /// <summary>
    /// The 'Lang' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.EmployeeSettings")]
    public sealed partial class Lang : Entity
    {
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        partial void OnIsTranslatedChanging(bool value);
        partial void OnIsTranslatedChanged();
        partial void OnLangNameChanging(string value);
        partial void OnLangNameChanged();
        partial void OnLCIDChanging(int value);
        partial void OnLCIDChanged();

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="Lang"/> class.
        /// </summary>
        public Lang()
        {
            this.OnCreated();
        }

        /// <summary>
        /// Gets or sets the 'IsTranslated' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool IsTranslated
        {
            get
            {
                return this._isTranslated;
            }
            set
            {
                if ((this._isTranslated != value))
                {
                    this.OnIsTranslatedChanging(value);
                    this.RaiseDataMemberChanging("IsTranslated");
                    // Concurrency check applies: on update the original IsTranslated value is sent
                    // back with the change for comparison.
                    this.ValidateProperty("IsTranslated", value);
                    this._isTranslated = value;
                    this.RaiseDataMemberChanged("IsTranslated");
                    this.OnIsTranslatedChanged();
                }
            }
        }
        private bool _isTranslated;

        /// <summary>
        /// Gets or sets the 'LangName' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(255)]
        public string LangName
        {
            get
            {
                return this._langName;
            }
            set
            {
                if ((this._langName != value))
                {
                    this.OnLangNameChanging(value);
                    this.RaiseDataMemberChanging("LangName");
                    // Required plus StringLength(255) means null, empty or more than 255
                    // characters throws before the field changes.
                    this.ValidateProperty("LangName", value);
                    this._langName = value;
                    this.RaiseDataMemberChanged("LangName");
                    this.OnLangNameChanged();
                }
            }
        }
        private string _langName;

        /// <summary>
        /// Gets the 'LCID' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int LCID
        {
            get
            {
                return this._lcid;
            }
            set
            {
                if ((this._lcid != value))
                {
                    this.OnLCIDChanging(value);
                    // LCID is a key but not DatabaseGenerated, so the caller must supply it before
                    // the entity is added. After that it cannot be edited.
                    this.ValidateProperty("LCID", value);
                    this._lcid = value;
                    this.RaisePropertyChanged("LCID");
                    this.OnLCIDChanged();
                }
            }
        }
        private int _lcid;

        /// <summary>
        /// Computes a value from the key properties of the 'Lang' instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies the 'Lang' instance.</returns>
        public override object GetIdentity()
        {
            return this._lcid;
        }

        /// <summary>
        /// Returns the display value of the LangName.
        /// </summary>
        /// <returns>The LangName formatted for display.</returns>
        public override string ToString()
        {
            return this.LangName ?? string.Empty;
        }
    }


    /// <summary>
    /// The 'NearestSupervisor' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.EmployeeSettings")]
    public sealed partial class NearestSupervisor : Entity
    {
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        partial void OnRessAktivChanging(bool value);
        partial void OnRessAktivChanged();
        partial void OnRessIDChanging(int value);
        partial void OnRessIDChanged();
        partial void OnRessNavnChanging(string value);
        partial void OnRessNavnChanged();
        partial void OnUserAcountTypeChanging(System.Nullable<int> value);
        partial void OnUserAcountTypeChanged();

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="NearestSupervisor"/> class.
        /// </summary>
        public NearestSupervisor()
        {
            this.OnCreated();
        }

        /// <summary>
        /// Gets or sets the 'RessAktiv' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        public bool RessAktiv
        {
            get
            {
                return this._ressAktiv;
            }
            set
            {
                if ((this._ressAktiv != value))
                {
                    // NearestSupervisor members carry RoundtripOriginal but no ConcurrencyCheck,
                    // so original values travel back without being marked as concurrency tokens.
                    this.OnRessAktivChanging(value);
                    this.RaiseDataMemberChanging("RessAktiv");
                    this.ValidateProperty("RessAktiv", value);
                    this._ressAktiv = value;
                    this.RaiseDataMemberChanged("RessAktiv");
                    this.OnRessAktivChanged();
                }
            }
        }
        private bool _ressAktiv;

        /// <summary>
        /// Gets the 'RessID' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int RessID
        {
            get
            {
                return this._ressID;
            }
            set
            {
                if ((this._ressID != value))
                {
                    this.OnRessIDChanging(value);
                    // The key is generated by the server and non-editable after its initial value.
                    this.ValidateProperty("RessID", value);
                    this._ressID = value;
                    this.RaisePropertyChanged("RessID");
                    this.OnRessIDChanged();
                }
            }
        }
        private int _ressID;

        /// <summary>
        /// Gets or sets the 'RessNavn' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(255)]
        public string RessNavn
        {
            get
            {
                return this._ressNavn;
            }
            set
            {
                if ((this._ressNavn != value))
                {
                    this.OnRessNavnChanging(value);
                    this.RaiseDataMemberChanging("RessNavn");
                    // Required plus StringLength(255) means null, empty or more than 255
                    // characters throws before the field changes.
                    this.ValidateProperty("RessNavn", value);
                    this._ressNavn = value;
                    this.RaiseDataMemberChanged("RessNavn");
                    this.OnRessNavnChanged();
                }
            }
        }
        private string _ressNavn;

        /// <summary>
        /// Gets or sets the 'UserAcountType' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        public System.Nullable<int> UserAcountType
        {
            get
            {
                return this._userAcountType;
            }
            set
            {
                if ((this._userAcountType != value))
                {
                    this.OnUserAcountTypeChanging(value);
                    this.RaiseDataMemberChanging("UserAcountType");
                    // Nullable int: null is a valid value distinct from 0, and changing between
                    // them raises change events.
                    this.ValidateProperty("UserAcountType", value);
                    this._userAcountType = value;
                    this.RaiseDataMemberChanged("UserAcountType");
                    this.OnUserAcountTypeChanged();
                }
            }
        }
        private System.Nullable<int> _userAcountType;

        /// <summary>
        /// Computes a value from the key properties of the 'NearestSupervisor' instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies the 'NearestSupervisor' instance.</returns>
        public override object GetIdentity()
        {
            return this._ressID;
        }

        /// <summary>
        /// Returns the display value of the RessNavn.
        /// </summary>
        /// <returns>The RessNavn formatted for display.</returns>
        public override string ToString()
        {
            // A null RessNavn throws NullReferenceException here.
            return this.RessNavn.ToString();
        }
    }


    /// <summary>
    /// The 'RepProfile' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.EmployeeSettings")]
    public sealed partial class RepProfile : Entity
    {
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        partial void OnRepProfileIdChanging(int value);
        partial void OnRepProfileIdChanged();
        partial void OnRepProfileNameChanging(string value);
        partial void OnRepProfileNameChanged();

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="RepProfile"/> class.
        /// </summary>
        public RepProfile()
        {
            this.OnCreated();
        }

        /// <summary>
        /// Gets the 'RepProfileId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int RepProfileId
        {
            get
            {
                return this._repProfileId;
            }
            set
            {
                if ((this._repProfileId != value))
                {
                    this.OnRepProfileIdChanging(value);
                    // RepProfileId is a key but not DatabaseGenerated, so it must be supplied by
                    // the caller. It is fixed once set.
                    this.ValidateProperty("RepProfileId", value);
                    this._repProfileId = value;
                    this.RaisePropertyChanged("RepProfileId");
                    this.OnRepProfileIdChanged();
                }
            }
        }
        private int _repProfileId;

        /// <summary>
        /// Gets or sets the 'RepProfileName' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(255)]
        public string RepProfileName
        {
            get
            {
                return this._repProfileName;
            }
            set
            {
                if ((this._repProfileName != value))
                {
                    this.OnRepProfileNameChanging(value);
                    this.RaiseDataMemberChanging("RepProfileName");
                    // Required plus StringLength(255) means null, empty or more than 255
                    // characters throws before the field changes.
                    this.ValidateProperty("RepProfileName", value);
                    this._repProfileName = value;
                    this.RaiseDataMemberChanged("RepProfileName");
                    this.OnRepProfileNameChanged();
                }
            }
        }
        private string _repProfileName;

        /// <summary>
        /// Computes a value from the key properties of the 'RepProfile' instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies the 'RepProfile' instance.</returns>
        public override object GetIdentity()
        {
            return this._repProfileId;
        }

        /// <summary>
        /// Returns the display value of the RepProfileName.
        /// </summary>
        /// <returns>The RepProfileName formatted for display.</returns>
        public override string ToString()
        {
            // A null RepProfileName throws NullReferenceException here.
            return this.RepProfileName.ToString();
        }
    }


    /// <summary>
    /// The 'HolidayCalendarView' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.EmployeeSettings")]
    public sealed partial class HolidayCalendarView : Entity
    {
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        partial void OnCompHoliPeriodIdChanging(int value);
        partial void OnCompHoliPeriodIdChanged();
        partial void OnDayOffChanging(System.DateTime value);
        partial void OnDayOffChanged();
        partial void OnDayOffNameChanging(string value);
        partial void OnDayOffNameChanged();
        partial void OnDayTypeIdChanging(int value);
        partial void OnDayTypeIdChanged();
        partial void OnEmpIdChanging(int value);
        partial void OnEmpIdChanged();

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="HolidayCalendarView"/> class.
        /// </summary>
        public HolidayCalendarView()
        {
            this.OnCreated();
        }

        /// <summary>
        /// Gets the 'CompHoliPeriodId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int CompHoliPeriodId
        {
            get
            {
                return this._compHoliPeriodId;
            }
            set
            {
                if ((this._compHoliPeriodId != value))
                {
                    this.OnCompHoliPeriodIdChanging(value);
                    // This is one of three key parts. Each part can take only an initial value,
                    // and changing it does not raise DataMember change events.
                    this.ValidateProperty("CompHoliPeriodId", value);
                    this._compHoliPeriodId = value;
                    this.RaisePropertyChanged("CompHoliPeriodId");
                    this.OnCompHoliPeriodIdChanged();
                }
            }
        }
        private int _compHoliPeriodId;

        /// <summary>
        /// Gets the 'DayOff' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public System.DateTime DayOff
        {
            get
            {
                return this._dayOff;
            }
            set
            {
                if ((this._dayOff != value))
                {
                    this.OnDayOffChanging(value);
                    // DayOff is compared with full DateTime equality, time of day included. Two
                    // values on the same date but with different times are different keys.
                    this.ValidateProperty("DayOff", value);
                    this._dayOff = value;
                    this.RaisePropertyChanged("DayOff");
                    this.OnDayOffChanged();
                }
            }
        }
        private System.DateTime _dayOff;

        /// <summary>
        /// Gets or sets the 'DayOffName' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(250)]
        public string DayOffName
        {
            get
            {
                return this._dayOffName;
            }
            set
            {
                if ((this._dayOffName != value))
                {
                    this.OnDayOffNameChanging(value);
                    this.RaiseDataMemberChanging("DayOffName");
                    this.ValidateProperty("DayOffName", value);
                    this._dayOffName = value;
                    this.RaiseDataMemberChanged("DayOffName");
                    this.OnDayOffNameChanged();
                }
            }
        }
        private string _dayOffName;

        /// <summary>
        /// Gets or sets the 'DayTypeId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int DayTypeId
        {
            get
            {
                return this._dayTypeId;
            }
            set
            {
                if ((this._dayTypeId != value))
                {
                    this.OnDayTypeIdChanging(value);
                    this.RaiseDataMemberChanging("DayTypeId");
                    // DayTypeId is tracked and concurrency-checked but is not part of the key, so
                    // it can change without altering identity.
                    this.ValidateProperty("DayTypeId", value);
                    this._dayTypeId = value;
                    this.RaiseDataMemberChanged("DayTypeId");
                    this.OnDayTypeIdChanged();
                }
            }
        }
        private int _dayTypeId;

        /// <summary>
        /// Gets the 'EmpId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int EmpId
        {
            get
            {
                return this._empId;
            }
            set
            {
                if ((this._empId != value))
                {
                    this.OnEmpIdChanging(value);
                    this.ValidateProperty("EmpId", value);
                    this._empId = value;
                    this.RaisePropertyChanged("EmpId");
                    this.OnEmpIdChanged();
                }
            }
        }
        private int _empId;

        /// <summary>
        /// Computes a value from the key properties of the 'HolidayCalendarView' instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies the 'HolidayCalendarView' instance.</returns>
        public override object GetIdentity()
        {
            // Identity combines all three key parts. Two rows are the same entity only when
            // CompHoliPeriodId, DayOff and EmpId all match. For example, (3, 1 May, 7) and (3, 1
            // May, 8) are distinct.
            return EntityKey.Create(this._compHoliPeriodId, this._dayOff, this._empId);
        }
    }
}
