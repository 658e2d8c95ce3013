/*
 * Defines two client-side entity types that carry pipeline reporting rows: one with per-task
 * schedule, colour and progress fields, the other with a run of decimal figures, a total and a
 * start date. Each type derives from the RIA Services Entity base, so the entity container tracks
 * change state and identity, and data-contract serialization moves the values between client and
 * service. Every settable property except RecordId follows the same sequence: compare, raise
 * changing, validate, write the field, raise changed. RecordId is the key in both types, and
 * GetIdentity returns it to the container. None of the properties read or update one another, so
 * each value is stored exactly as supplied.
 */
namespace WorkBook.Server.Services.PipelineManagement.PipelineReporting
{
    /// <summary>
    /// The data-contract namespace is joined from two string literals, and the full value must
    /// match the contract namespace the service uses, or the data contract serializer will not map
    /// incoming members onto this type.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.PipelineManageme" +
        "nt.PipelineReporting")]
    public sealed class PipelineGanttData : System.ServiceModel.DomainServices.Client.Entity
    {
        /// <summary>
        /// Every field starts at its language default: null for strings and nullables, 0 for ints,
        /// and DateTime.MinValue for the one non-nullable DateTime.
        /// </summary>
        private string _assignedResources;
        /// <summary>
        /// The four colour channels are separate nullable ints with no range attribute, so the
        /// validation step has no bound to enforce and any int, including negatives or values above
        /// 255, is stored as given.
        /// </summary>
        private System.Nullable<int> _barColourAlpha;
        private System.Nullable<int> _barColourBlue;
        private System.Nullable<int> _barColourGreen;
        private System.Nullable<int> _barColourRed;
        private string _description;
        private System.Nullable<System.DateTime> _endDate;
        /// <summary>
        /// Backs the GUID property, which is the only string here marked Required, so a null or
        /// empty value fails validation.
        /// </summary>
        private string _guid;
        /// <summary>
        /// Backs ID, which is an ordinary data member and not the entity key; the key is _recordId,
        /// returned by GetIdentity.
        /// </summary>
        private int _id;
        private System.Nullable<int> _indentLevel;
        private System.Nullable<int> _pipelineId;
        /// <summary>
        /// Backs PredecessorIndices, whose setter validates a maximum length of 10 characters.
        /// </summary>
        private string _predecessorIndices;
        /// <summary>
        /// Unlike StartDate and EndDate, this DateTime is not nullable, so a row that never had it
        /// set reports DateTime.MinValue instead of null.
        /// </summary>
        private System.DateTime _preferredStartTime;
        private System.Nullable<double> _progressPercent;
        /// <summary>
        /// The entity key, marked as store-generated, so on a newly created instance it holds 0
        /// until a value is assigned.
        /// </summary>
        private int _recordId;
        private System.Nullable<System.DateTime> _rowCreated;
        private System.Nullable<int> _sortOrder;
        private System.Nullable<System.DateTime> _startDate;
        private string _taskName;
        /// <summary>
        /// A plain int, not nullable, so an unset value reads as 0 and cannot be told apart from an
        /// explicit 0.
        /// </summary>
        private int _userId;

        /// <summary>
        /// Fields are left at their defaults; no setter runs, so no change, validation or
        /// notification occurs during construction.
        /// </summary>
        public PipelineGanttData()
        {
        }

        /// <summary>
        /// ConcurrencyCheck together with RoundtripOriginal means the value the entity held when
        /// loaded is kept and sent back with updates, so the service can compare it against the
        /// stored row; the same pair appears on every property of both types.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AssignedResources
        {
            get
            {
                return this._assignedResources;
            }
            set
            {
                // String inequality compares contents, so assigning an equal string does nothing
                // at all: no events, no validation, and the entity is not marked as changed.
                if ((this._assignedResources != value))
                {
                    // Raising the changing notification while the field still holds the old value
                    // lets the entity capture that old value as the original; doing it after the
                    // assignment would record the new value as the original instead.
                    this.RaiseDataMemberChanging("AssignedResources");
                    // Validation runs against this property's attributes with the proposed value
                    // before the field is written; here only the concurrency, round-trip and
                    // data-member attributes apply, so there is no length or required rule to
                    // check.
                    this.ValidateProperty("AssignedResources", value);
                    this._assignedResources = value;
                    // Raised only after the field holds the new value, so listeners that read the
                    // property back see the update.
                    this.RaiseDataMemberChanged("AssignedResources");
                }
            }
        }

        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> BarColourAlpha
        {
            get
            {
                return this._barColourAlpha;
            }
            set
            {
                // Nullable inequality treats null and a value as different, so moving from null to
                // 0 counts as a change and raises both notifications, while assigning null to a
                // field that is already null is skipped.
                if ((this._barColourAlpha != value))
                {
                    this.RaiseDataMemberChanging("BarColourAlpha");
                    // With no Range attribute on this property, validation passes any int, for
                    // example 300 or -1.
                    this.ValidateProperty("BarColourAlpha", value);
                    this._barColourAlpha = value;
                    this.RaiseDataMemberChanged("BarColourAlpha");
                }
            }
        }

        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> BarColourBlue
        {
            get
            {
                return this._barColourBlue;
            }
            set
            {
                if ((this._barColourBlue != value))
                {
                    this.RaiseDataMemberChanging("BarColourBlue");
                    this.ValidateProperty("BarColourBlue", value);
                    this._barColourBlue = value;
                    this.RaiseDataMemberChanged("BarColourBlue");
                }
            }
        }

        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> BarColourGreen
        {
            get
            {
                return this._barColourGreen;
            }
            set
            {
                if ((this._barColourGreen != value))
                {
                    this.RaiseDataMemberChanging("BarColourGreen");
                    this.ValidateProperty("BarColourGreen", value);
                    this._barColourGreen = value;
                    this.RaiseDataMemberChanged("BarColourGreen");
                }
            }
        }

        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> BarColourRed
        {
            get
            {
                return this._barColourRed;
            }
            set
            {
                // Same comparison rule as the other channels: writing 255 over an existing 255 is
                // a no-op, and writing null over 255 is a change.
                if ((this._barColourRed != value))
                {
                    this.RaiseDataMemberChanging("BarColourRed");
                    this.ValidateProperty("BarColourRed", value);
                    this._barColourRed = value;
                    this.RaiseDataMemberChanged("BarColourRed");
                }
            }
        }

        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Description
        {
            get
            {
                return this._description;
            }
            set
            {
                // A null Description and an empty string are different values to this check, so
                // switching between them raises both notifications.
                if ((this._description != value))
                {
                    this.RaiseDataMemberChanging("Description");
                    this.ValidateProperty("Description", value);
                    this._description = value;
                    this.RaiseDataMemberChanged("Description");
                }
            }
        }

        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> EndDate
        {
            get
            {
                return this._endDate;
            }
            set
            {
                // DateTime inequality compares ticks only and ignores Kind, so replacing a local
                // time with a UTC time of the same tick count is treated as no change and the Kind
                // stays as it was.
                if ((this._endDate != value))
                {
                    this.RaiseDataMemberChanging("EndDate");
                    this.ValidateProperty("EndDate", value);
                    this._endDate = value;
                    this.RaiseDataMemberChanged("EndDate");
                }
            }
        }

        /// <summary>
        /// Required rejects null and empty strings, and StringLength(200) rejects anything longer
        /// than 200 characters; both are checked by ValidateProperty in the setter, before the
        /// field is written.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string GUID
        {
            get
            {
                return this._guid;
            }
            set
            {
                // The comparison runs before validation, so assigning the same invalid string
                // twice only reaches the validator the first time.
                if ((this._guid != value))
                {
                    this.RaiseDataMemberChanging("GUID");
                    this.ValidateProperty("GUID", value);
                    this._guid = value;
                    this.RaiseDataMemberChanged("GUID");
                }
            }
        }

        /// <summary>
        /// ID carries no Key attribute, so two instances with the same ID but different RecordId
        /// values are still separate entities to the container.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int ID
        {
            get
            {
                return this._id;
            }
            set
            {
                // Int comparison is by value, so writing 0 to a fresh instance is a no-op because
                // the field already defaults to 0.
                if ((this._id != value))
                {
                    this.RaiseDataMemberChanging("ID");
                    this.ValidateProperty("ID", value);
                    this._id = value;
                    this.RaiseDataMemberChanged("ID");
                }
            }
        }

        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IndentLevel
        {
            get
            {
                return this._indentLevel;
            }
            set
            {
                // Stored as supplied; nothing here relates IndentLevel to SortOrder or to any
                // other row.
                if ((this._indentLevel != value))
                {
                    this.RaiseDataMemberChanging("IndentLevel");
                    this.ValidateProperty("IndentLevel", value);
                    this._indentLevel = value;
                    this.RaiseDataMemberChanged("IndentLevel");
                }
            }
        }

        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> PipelineId
        {
            get
            {
                return this._pipelineId;
            }
            set
            {
                if ((this._pipelineId != value))
                {
                    this.RaiseDataMemberChanging("PipelineId");
                    this.ValidateProperty("PipelineId", value);
                    this._pipelineId = value;
                    this.RaiseDataMemberChanged("PipelineId");
                }
            }
        }

        /// <summary>
        /// StringLength(10) counts characters, so an 11-character value fails validation in the
        /// setter, while 10 characters or fewer pass.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(10)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string PredecessorIndices
        {
            get
            {
                return this._predecessorIndices;
            }
            set
            {
                // Ordinary string comparison, so a value that differs only in letter case counts
                // as a change.
                if ((this._predecessorIndices != value))
                {
                    this.RaiseDataMemberChanging("PredecessorIndices");
                    this.ValidateProperty("PredecessorIndices", value);
                    this._predecessorIndices = value;
                    this.RaiseDataMemberChanged("PredecessorIndices");
                }
            }
        }

        /// <summary>
        /// Being non-nullable, this property always round-trips a date; an unset one goes out as
        /// DateTime.MinValue.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.DateTime PreferredStartTime
        {
            get
            {
                return this._preferredStartTime;
            }
            set
            {
                // The tick comparison applies here too, so re-assigning DateTime.MinValue to an
                // unset instance raises nothing.
                if ((this._preferredStartTime != value))
                {
                    this.RaiseDataMemberChanging("PreferredStartTime");
                    this.ValidateProperty("PreferredStartTime", value);
                    this._preferredStartTime = value;
                    this.RaiseDataMemberChanged("PreferredStartTime");
                }
            }
        }

        /// <summary>
        /// No Range attribute, so values below 0 or above 100 are accepted as they are.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<double> ProgressPercent
        {
            get
            {
                return this._progressPercent;
            }
            set
            {
                // With a double inside a nullable, NaN never compares equal to itself, so
                // assigning NaN when the field already holds NaN passes this check and raises the
                // notifications on every assignment.
                if ((this._progressPercent != value))
                {
                    this.RaiseDataMemberChanging("ProgressPercent");
                    this.ValidateProperty("ProgressPercent", value);
                    this._progressPercent = value;
                    this.RaiseDataMemberChanged("ProgressPercent");
                }
            }
        }

        /// <summary>
        /// Key marks RecordId as the entity identity, DatabaseGenerated(Identity) marks it as
        /// assigned by the store, and Editable(false, AllowInitialValue = true) allows a value only
        /// while the entity has not yet been given one, which is enforced through ValidateProperty.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int RecordId
        {
            get
            {
                return this._recordId;
            }
            set
            {
                // A repeated assignment of the current key is skipped before the editability
                // check, so setting the same RecordId again does not fail even after the key is
                // fixed.
                if ((this._recordId != value))
                {
                    // Unlike the other setters, no changing notification is raised first, so the
                    // entity does not capture an original value for the key through this path.
                    this.ValidateProperty("RecordId", value);
                    this._recordId = value;
                    // Only a plain property-changed notification is raised here, not the
                    // data-member change used elsewhere, so bound listeners update without this
                    // assignment going through the data-member change path.
                    this.RaisePropertyChanged("RecordId");
                }
            }
        }

        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> RowCreated
        {
            get
            {
                return this._rowCreated;
            }
            set
            {
                // Stored as supplied; nothing in this type fills RowCreated automatically.
                if ((this._rowCreated != value))
                {
                    this.RaiseDataMemberChanging("RowCreated");
                    this.ValidateProperty("RowCreated", value);
                    this._rowCreated = value;
                    this.RaiseDataMemberChanged("RowCreated");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> SortOrder
        {
            get
            {
                return this._sortOrder;
            }
            set
            {
                // SortOrder is only stored here; nothing in this type orders rows by it.
                if ((this._sortOrder != value))
                {
                    this.RaiseDataMemberChanging("SortOrder");
                    this.ValidateProperty("SortOrder", value);
                    this._sortOrder = value;
                    this.RaiseDataMemberChanged("SortOrder");
                }
            }
        }

        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> StartDate
        {
            get
            {
                return this._startDate;
            }
            set
            {
                // StartDate and EndDate are set independently, and nothing checks that StartDate
                // comes before EndDate.
                if ((this._startDate != value))
                {
                    this.RaiseDataMemberChanging("StartDate");
                    this.ValidateProperty("StartDate", value);
                    this._startDate = value;
                    this.RaiseDataMemberChanged("StartDate");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string TaskName
        {
            get
            {
                return this._taskName;
            }
            set
            {
                // TaskName has no Required or StringLength attribute, so null, empty and strings
                // of any length all pass validation.
                if ((this._taskName != value))
                {
                    this.RaiseDataMemberChanging("TaskName");
                    this.ValidateProperty("TaskName", value);
                    this._taskName = value;
                    this.RaiseDataMemberChanged("TaskName");
                }
            }
        }

        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int UserId
        {
            get
            {
                return this._userId;
            }
            set
            {
                // As with ID, writing 0 to a fresh instance is skipped because the field already
                // holds 0.
                if ((this._userId != value))
                {
                    this.RaiseDataMemberChanging("UserId");
                    this.ValidateProperty("UserId", value);
                    this._userId = value;
                    this.RaiseDataMemberChanged("UserId");
                }
            }
        }

        /// <summary>
        /// Returns the key boxed as an object; the entity container uses this value to tell
        /// instances apart, so two instances with equal RecordId values are treated as the same
        /// entity.
        /// </summary>
        public override object GetIdentity()
        {
            return _recordId;
        }
    }

    /// <summary>
    /// Uses the same contract namespace as the other type in this namespace, so both serialize
    /// under one namespace and differ only by contract name.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.PipelineManageme" +
        "nt.PipelineReporting")]
    public sealed class PipelineMonthEstimateData : System.ServiceModel.DomainServices.Client.Entity
    {
        /// <summary>
        /// A non-nullable int, so an unset value reads as 0; DataTypeTitle beside it is a separate
        /// string with no link kept between the two.
        /// </summary>
        private int _dataType;
        private string _dataTypeTitle;
        /// <summary>
        /// M1 through M12 are nullable decimals, so a missing figure stays null and is not the same
        /// as 0.
        /// </summary>
        private decimal? _m1;
        private decimal? _m10;
        private decimal? _m11;
        private decimal? _m12;
        private decimal? _m2;
        private decimal? _m3;
        private decimal? _m4;
        private decimal? _m5;
        private decimal? _m6;
        private decimal? _m7;
        private decimal? _m8;
        private decimal? _m9;
        private int _pipelineEstimateId;
        /// <summary>
        /// The entity key, marked as store-generated, so a newly created instance holds 0 until a
        /// value is assigned.
        /// </summary>
        private int _recordId;
        private System.Nullable<int> _sortOrder;
        /// <summary>
        /// Non-nullable, so unlike the fields of nullable type it defaults to DateTime.MinValue
        /// when never set.
        /// </summary>
        private System.DateTime _startDate;
        /// <summary>
        /// Backs Total, which is stored independently; changing any of M1 to M12 does not update
        /// it.
        /// </summary>
        private decimal? _total;

        /// <summary>
        /// Leaves every field at its default and raises no notifications.
        /// </summary>
        public PipelineMonthEstimateData()
        {
        }

        /// <summary>
        /// A plain int with no range attribute, so any value passes validation.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int DataType
        {
            get
            {
                return this._dataType;
            }
            set
            {
                if ((this._dataType != value))
                {
                    this.RaiseDataMemberChanging("DataType");
                    this.ValidateProperty("DataType", value);
                    this._dataType = value;
                    this.RaiseDataMemberChanged("DataType");
                }
            }
        }

        /// <summary>
        /// StringLength(250) lets a title of up to 250 characters pass and rejects 251 or more when
        /// the setter validates it.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string DataTypeTitle
        {
            get
            {
                return this._dataTypeTitle;
            }
            set
            {
                // Ordinary string comparison, so only a real change in content triggers validation
                // and the notifications.
                if ((this._dataTypeTitle != value))
                {
                    this.RaiseDataMemberChanging("DataTypeTitle");
                    this.ValidateProperty("DataTypeTitle", value);
                    this._dataTypeTitle = value;
                    this.RaiseDataMemberChanged("DataTypeTitle");
                }
            }
        }

        /// <summary>
        /// None of M1 to M12 carries a Range or Required attribute, so negative figures and null
        /// both pass validation.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? M1
        {
            get
            {
                return this._m1;
            }
            set
            {
                // Decimal inequality compares numeric value, not scale, so assigning 1.00m over a
                // stored 1.0m is treated as no change and the stored value keeps its original
                // scale.
                if ((this._m1 != value))
                {
                    this.RaiseDataMemberChanging("M1");
                    this.ValidateProperty("M1", value);
                    this._m1 = value;
                    this.RaiseDataMemberChanged("M1");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public decimal? M10
        {
            get
            {
                return this._m10;
            }
            set
            {
                // Same rule as M1: a switch between null and 0m counts as a change, while 0m over
                // 0m does not.
                if ((this._m10 != value))
                {
                    this.RaiseDataMemberChanging("M10");
                    this.ValidateProperty("M10", value);
                    this._m10 = value;
                    this.RaiseDataMemberChanged("M10");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public decimal? M11
        {
            get
            {
                return this._m11;
            }
            set
            {
                if ((this._m11 != value))
                {
                    this.RaiseDataMemberChanging("M11");
                    this.ValidateProperty("M11", value);
                    this._m11 = value;
                    this.RaiseDataMemberChanged("M11");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public decimal? M12
        {
            get
            {
                return this._m12;
            }
            set
            {
                if ((this._m12 != value))
                {
                    this.RaiseDataMemberChanging("M12");
                    this.ValidateProperty("M12", value);
                    this._m12 = value;
                    this.RaiseDataMemberChanged("M12");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public decimal? M2
        {
            get
            {
                return this._m2;
            }
            set
            {
                if ((this._m2 != value))
                {
                    this.RaiseDataMemberChanging("M2");
                    this.ValidateProperty("M2", value);
                    this._m2 = value;
                    this.RaiseDataMemberChanged("M2");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public decimal? M3
        {
            get
            {
                return this._m3;
            }
            set
            {
                if ((this._m3 != value))
                {
                    this.RaiseDataMemberChanging("M3");
                    this.ValidateProperty("M3", value);
                    this._m3 = value;
                    this.RaiseDataMemberChanged("M3");
                }
            }
        }

        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public decimal? M4
        {
            get
            {
                return this._m4;
            }
            set
            {
                if ((this._m4 != value))
                {
                    this.RaiseDataMemberChanging("M4");
                    this.ValidateProperty("M4", value);
                    this._m4 = value;
                    this.RaiseDataMemberChanged("M4");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public decimal? M5
        {
            get
            {
                return this._m5;
            }
            set
            {
                if ((this._m5 != value))
                {
                    this.RaiseDataMemberChanging("M5");
                    this.ValidateProperty("M5", value);
                    this._m5 = value;
                    this.RaiseDataMemberChanged("M5");
                }
            }
        }

        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? M6
        {
            get
            {
                return this._m6;
            }
            set
            {
                if ((this._m6 != value))
                {
                    this.RaiseDataMemberChanging("M6");
                    this.ValidateProperty("M6", value);
                    this._m6 = value;
                    this.RaiseDataMemberChanged("M6");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public decimal? M7
        {
            get
            {
                return this._m7;
            }
            set
            {
                if ((this._m7 != value))
                {
                    this.RaiseDataMemberChanging("M7");
                    this.ValidateProperty("M7", value);
                    this._m7 = value;
                    this.RaiseDataMemberChanged("M7");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public decimal? M8
        {
            get
            {
                return this._m8;
            }
            set
            {
                if ((this._m8 != value))
                {
                    this.RaiseDataMemberChanging("M8");
                    this.ValidateProperty("M8", value);
                    this._m8 = value;
                    this.RaiseDataMemberChanged("M8");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public decimal? M9
        {
            get
            {
                return this._m9;
            }
            set
            {
                if ((this._m9 != value))
                {
                    this.RaiseDataMemberChanging("M9");
                    this.ValidateProperty("M9", value);
                    this._m9 = value;
                    this.RaiseDataMemberChanged("M9");
                }
            }
        }

        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PipelineEstimateId
        {
            get
            {
                return this._pipelineEstimateId;
            }
            set
            {
                // A plain int data member with no Key attribute; the entity identity is RecordId,
                // not this value.
                if ((this._pipelineEstimateId != value))
                {
                    this.RaiseDataMemberChanging("PipelineEstimateId");
                    this.ValidateProperty("PipelineEstimateId", value);
                    this._pipelineEstimateId = value;
                    this.RaiseDataMemberChanged("PipelineEstimateId");
                }
            }
        }

        /// <summary>
        /// Same key setup as in the other type: store-generated, allowed only as an initial value,
        /// and returned by GetIdentity.
        /// </summary>
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        public int RecordId
        {
            get
            {
                return this._recordId;
            }
            set
            {
                // An equal value is skipped before validation, so re-assigning the existing key
                // does not reach the editability rule.
                if ((this._recordId != value))
                {
                    // No changing notification is raised before this, so no original value for the
                    // key is captured through this setter.
                    this.ValidateProperty("RecordId", value);
                    this._recordId = value;
                    // Raises only a plain property-changed notification, so the assignment does
                    // not go through the data-member change path the other setters use.
                    this.RaisePropertyChanged("RecordId");
                }
            }
        }

        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> SortOrder
        {
            get
            {
                return this._sortOrder;
            }
            set
            {
                // Nullable comparison: null to 0 is a change, and 0 to 0 is skipped.
                if ((this._sortOrder != value))
                {
                    this.RaiseDataMemberChanging("SortOrder");
                    this.ValidateProperty("SortOrder", value);
                    this._sortOrder = value;
                    this.RaiseDataMemberChanged("SortOrder");
                }
            }
        }

        /// <summary>
        /// Non-nullable, so round-trips DateTime.MinValue when never set.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.DateTime StartDate
        {
            get
            {
                return this._startDate;
            }
            set
            {
                // Comparison is by ticks only, so a value that differs only in Kind is not
                // written.
                if ((this._startDate != value))
                {
                    this.RaiseDataMemberChanging("StartDate");
                    this.ValidateProperty("StartDate", value);
                    this._startDate = value;
                    this.RaiseDataMemberChanged("StartDate");
                }
            }
        }

        /// <summary>
        /// Total is set on its own and is not checked against M1 to M12; if it should equal their
        /// sum, that must be kept by whoever sets these values.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public decimal? Total
        {
            get
            {
                return this._total;
            }
            set
            {
                // Decimal comparison by numeric value: 10m over 10.00m is skipped, while null over
                // 10m is a change.
                if ((this._total != value))
                {
                    this.RaiseDataMemberChanging("Total");
                    this.ValidateProperty("Total", value);
                    this._total = value;
                    this.RaiseDataMemberChanged("Total");
                }
            }
        }

        /// <summary>
        /// Returns RecordId boxed; two instances with equal RecordId values share an identity in
        /// the container, so on new instances that still hold the default 0 this value does not yet
        /// distinguish them.
        /// </summary>
        public override object GetIdentity()
        {
            return _recordId;
        }
    }
}
