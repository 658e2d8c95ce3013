/*
 * Holds two entity types built on the Entity base class from
 * System.ServiceModel.DomainServices.Client: JobTask, keyed by ID, and Ress, keyed by RessID.
 * Every setter first compares the new value with its backing field and does nothing when they are
 * equal. Otherwise the non-key setters raise a changing notification, validate the value, store it
 * and raise a changed notification, while the two key setters skip the changing step and raise a
 * plain property-changed notification. Validation applies each property's data-annotation
 * attributes (Required, StringLength, Editable), and ConcurrencyCheck with RoundtripOriginal marks
 * which original values go back with an update. GetIdentity in each class returns the key field,
 * so the key alone decides which instances count as the same entity.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.JobBook.Scheduling
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    
    /// <summary>
    /// The namespace string is joined at compile time into one data-contract namespace, and
    /// serialization matches members by that namespace plus each member's name, so renaming a
    /// property or changing the namespace changes the wire contract.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.Sc" +
        "heduling")]
    public sealed class JobTask : Entity
    {
        #region Member Variables
        private string _actTxt;

        private int? _aId;

        private string _assignedResources;

        private decimal? _booking;

        private string _description;

        private DateTime? _endDate;

        private string _endDateString;

        /// <summary>
        /// Backing field for the key. A new JobTask starts with 0 here, so every unsaved instance
        /// shares the identity 0 until a real key is assigned.
        /// </summary>
        private int _id;

        private short _indentLevel;

        private decimal? _notBooked;

        private string _predecessorIndices;

        /// <summary>
        /// Non-nullable, so a new instance holds DateTime.MinValue rather than null until a value
        /// is set.
        /// </summary>
        private DateTime _preferredStartTime;

        private short _progressPercent;

        private decimal? _remaining;

        private short _sortOrder;

        private DateTime? _startDate;

        private string _startDateString;

        private int? _taskId;

        private string _taskName;

        private decimal? _taskNo;

        private string _taskPhaseName;

        private int? _taskPhaseNo;

        private decimal? _timeReg;

        private int? _workdays;
        #endregion

        /// <summary>
        /// Sets nothing, so every field keeps its default: strings are null, nullables are null,
        /// numbers are 0. The Required string properties therefore hold values that would fail
        /// validation until they are assigned.
        /// </summary>
        public JobTask()
        {
        }

        #region Entity Property Methods
        /// <summary>
        /// Required makes validation reject null and the empty string. ConcurrencyCheck together
        /// with RoundtripOriginal keeps the value loaded from the server, so it can be compared on
        /// update.
        /// </summary>
        [DataMemberAttribute()]
        [RequiredAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginal()]
        public string ActTxt
        {
            get
            {
                return this._actTxt;
            }
            set
            {
                // Strings compare by value and ordinally. Assigning "Abc" over "abc" counts as a
                // change, while assigning an equal string raises no events and repeats no
                // validation.
                if ((this._actTxt != value))
                {
                    // The changing notification goes out before validation. If ValidateProperty
                    // throws, listeners have already seen the changing event, but the field keeps
                    // its old value and no changed event follows.
                    this.RaiseDataMemberChanging("ActTxt");
                    // Runs the attribute rules against the incoming value before it is stored, so
                    // a value that fails them never reaches the field.
                    this.ValidateProperty("ActTxt", value);
                    // The field is assigned only after validation passes. The changed notification
                    // must come after the assignment so that listeners reading the property see
                    // the new value.
                    this._actTxt = value;
                    this.RaiseDataMemberChanged("ActTxt");
                }
            }
        }

        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginal()]
        public int? AId
        {
            get
            {
                return this._aId;
            }
            set
            {
                // The lifted nullable comparison treats null and null as equal. Setting null over
                // null does nothing, while setting 5 over null counts as a change.
                if ((this._aId != value))
                {
                    this.RaiseDataMemberChanging("AId");
                    this.ValidateProperty("AId", value);
                    this._aId = value;
                    this.RaiseDataMemberChanged("AId");
                }
            }
        }

        /// <summary>
        /// Required applies only to the setter's check here. A freshly constructed JobTask still
        /// holds null until this property is assigned.
        /// </summary>
        [DataMemberAttribute()]
        [RequiredAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginal()]
        public string AssignedResources
        {
            get
            {
                return this._assignedResources;
            }
            set
            {
                if ((this._assignedResources != value))
                {
                    this.RaiseDataMemberChanging("AssignedResources");
                    this.ValidateProperty("AssignedResources", value);
                    this._assignedResources = value;
                    this.RaiseDataMemberChanged("AssignedResources");
                }
            }
        }

        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginal()]
        public decimal? Booking
        {
            get
            {
                return this._booking;
            }
            set
            {
                // Decimal equality ignores scale. With 1.0 stored, assigning 1.00 compares equal,
                // so nothing is raised and the stored value keeps its original scale of 1.0.
                if ((this._booking != value))
                {
                    this.RaiseDataMemberChanging("Booking");
                    this.ValidateProperty("Booking", value);
                    this._booking = value;
                    this.RaiseDataMemberChanged("Booking");
                }
            }
        }

        [DataMemberAttribute()]
        [RequiredAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginal()]
        public string Description
        {
            get
            {
                return this._description;
            }
            set
            {
                if ((this._description != value))
                {
                    this.RaiseDataMemberChanging("Description");
                    this.ValidateProperty("Description", value);
                    this._description = value;
                    this.RaiseDataMemberChanged("Description");
                }
            }
        }

        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginal()]
        public DateTime? EndDate
        {
            get
            {
                return this._endDate;
            }
            set
            {
                // DateTime equality compares ticks only and ignores Kind. Assigning the same tick
                // count with a different Kind counts as no change, so the stored Kind stays as it
                // was.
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
        /// Stored independently of EndDate. Setting either one never updates the other, so the two
        /// can disagree unless the caller sets both.
        /// </summary>
        [DataMemberAttribute()]
        [RequiredAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginal()]
        public string EndDateString
        {
            get
            {
                return this._endDateString;
            }
            set
            {
                if ((this._endDateString != value))
                {
                    this.RaiseDataMemberChanging("EndDateString");
                    this.ValidateProperty("EndDateString", value);
                    this._endDateString = value;
                    this.RaiseDataMemberChanged("EndDateString");
                }
            }
        }

        /// <summary>
        /// Key of JobTask. Editable(false, AllowInitialValue=true) allows a value to be given when
        /// the entity is first set up but marks it as not editable afterwards.
        /// </summary>
        [DataMemberAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [KeyAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginal()]
        public int ID
        {
            get
            {
                return this._id;
            }
            set
            {
                // Unlike the other setters, this one raises no changing notification before
                // validating, and it reports the change only through RaisePropertyChanged.
                // Bindings still see the new key, but the change goes through a different
                // notification path from the data members.
                if ((this._id != value))
                {
                    this.ValidateProperty("ID", value);
                    this._id = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// Any short value passes, from -32768 to 32767. This class applies no range rule to it.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginal()]
        public short IndentLevel
        {
            get
            {
                return this._indentLevel;
            }
            set
            {
                if ((this._indentLevel != value))
                {
                    this.RaiseDataMemberChanging("IndentLevel");
                    this.ValidateProperty("IndentLevel", value);
                    this._indentLevel = value;
                    this.RaiseDataMemberChanged("IndentLevel");
                }
            }
        }

        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginal()]
        public decimal? NotBooked
        {
            get
            {
                return this._notBooked;
            }
            set
            {
                if ((this._notBooked != value))
                {
                    this.RaiseDataMemberChanging("NotBooked");
                    this.ValidateProperty("NotBooked", value);
                    this._notBooked = value;
                    this.RaiseDataMemberChanged("NotBooked");
                }
            }
        }

        /// <summary>
        /// A single string that is stored and validated only for presence. This class does not
        /// parse it or check its content.
        /// </summary>
        [DataMemberAttribute()]
        [RequiredAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginal()]
        public string PredecessorIndices
        {
            get
            {
                return this._predecessorIndices;
            }
            set
            {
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
        /// Has no Required attribute. Because the type cannot be null, validation never sees a
        /// missing value here, only DateTime.MinValue on a new instance.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginal()]
        public DateTime PreferredStartTime
        {
            get
            {
                return this._preferredStartTime;
            }
            set
            {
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
        /// No Range attribute is present, so values such as -5 or 150 pass ValidateProperty and are
        /// stored as given.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginal()]
        public short ProgressPercent
        {
            get
            {
                return this._progressPercent;
            }
            set
            {
                if ((this._progressPercent != value))
                {
                    this.RaiseDataMemberChanging("ProgressPercent");
                    this.ValidateProperty("ProgressPercent", value);
                    this._progressPercent = value;
                    this.RaiseDataMemberChanged("ProgressPercent");
                }
            }
        }

        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginal()]
        public decimal? Remaining
        {
            get
            {
                return this._remaining;
            }
            set
            {
                if ((this._remaining != value))
                {
                    this.RaiseDataMemberChanging("Remaining");
                    this.ValidateProperty("Remaining", value);
                    this._remaining = value;
                    this.RaiseDataMemberChanged("Remaining");
                }
            }
        }

        /// <summary>
        /// A plain short with no uniqueness check. Two tasks may hold the same SortOrder, and this
        /// class does nothing to prevent it.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginal()]
        public short SortOrder
        {
            get
            {
                return this._sortOrder;
            }
            set
            {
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
        /// Stored independently of EndDate, with no ordering rule between them. An EndDate earlier
        /// than StartDate is accepted here.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginal()]
        public DateTime? StartDate
        {
            get
            {
                return this._startDate;
            }
            set
            {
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
        /// Required, unlike the nullable StartDate. Validation rejects a null or empty text even
        /// when StartDate itself is null.
        /// </summary>
        [DataMemberAttribute()]
        [RequiredAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginal()]
        public string StartDateString
        {
            get
            {
                return this._startDateString;
            }
            set
            {
                if ((this._startDateString != value))
                {
                    this.RaiseDataMemberChanging("StartDateString");
                    this.ValidateProperty("StartDateString", value);
                    this._startDateString = value;
                    this.RaiseDataMemberChanged("StartDateString");
                }
            }
        }

        /// <summary>
        /// A nullable value that is separate from ID. GetIdentity uses only ID, so two entities
        /// with the same TaskId but different IDs stay distinct.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginal()]
        public int? TaskId
        {
            get
            {
                return this._taskId;
            }
            set
            {
                if ((this._taskId != value))
                {
                    this.RaiseDataMemberChanging("TaskId");
                    this.ValidateProperty("TaskId", value);
                    this._taskId = value;
                    this.RaiseDataMemberChanged("TaskId");
                }
            }
        }

        [DataMemberAttribute()]
        [RequiredAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginal()]
        public string TaskName
        {
            get
            {
                return this._taskName;
            }
            set
            {
                if ((this._taskName != value))
                {
                    this.RaiseDataMemberChanging("TaskName");
                    this.ValidateProperty("TaskName", value);
                    this._taskName = value;
                    this.RaiseDataMemberChanged("TaskName");
                }
            }
        }

        /// <summary>
        /// Decimal, not integer, so values such as 1.5 are stored as given. Equality here ignores
        /// trailing zeros, in the same way as Booking.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginal()]
        public decimal? TaskNo
        {
            get
            {
                return this._taskNo;
            }
            set
            {
                if ((this._taskNo != value))
                {
                    this.RaiseDataMemberChanging("TaskNo");
                    this.ValidateProperty("TaskNo", value);
                    this._taskNo = value;
                    this.RaiseDataMemberChanged("TaskNo");
                }
            }
        }

        /// <summary>
        /// Required, while TaskPhaseNo is nullable. Validation insists on the name even when the
        /// number is null.
        /// </summary>
        [DataMemberAttribute()]
        [RequiredAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginal()]
        public string TaskPhaseName
        {
            get
            {
                return this._taskPhaseName;
            }
            set
            {
                if ((this._taskPhaseName != value))
                {
                    this.RaiseDataMemberChanging("TaskPhaseName");
                    this.ValidateProperty("TaskPhaseName", value);
                    this._taskPhaseName = value;
                    this.RaiseDataMemberChanged("TaskPhaseName");
                }
            }
        }

        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginal()]
        public int? TaskPhaseNo
        {
            get
            {
                return this._taskPhaseNo;
            }
            set
            {
                if ((this._taskPhaseNo != value))
                {
                    this.RaiseDataMemberChanging("TaskPhaseNo");
                    this.ValidateProperty("TaskPhaseNo", value);
                    this._taskPhaseNo = value;
                    this.RaiseDataMemberChanged("TaskPhaseNo");
                }
            }
        }

        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginal()]
        public decimal? TimeReg
        {
            get
            {
                return this._timeReg;
            }
            set
            {
                if ((this._timeReg != value))
                {
                    this.RaiseDataMemberChanging("TimeReg");
                    this.ValidateProperty("TimeReg", value);
                    this._timeReg = value;
                    this.RaiseDataMemberChanged("TimeReg");
                }
            }
        }

        /// <summary>
        /// A nullable int with no range rule. Negative or zero counts pass validation unchanged.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginal()]
        public int? Workdays
        {
            get
            {
                return this._workdays;
            }
            set
            {
                if ((this._workdays != value))
                {
                    this.RaiseDataMemberChanging("Workdays");
                    this.ValidateProperty("Workdays", value);
                    this._workdays = value;
                    this.RaiseDataMemberChanged("Workdays");
                }
            }
        }
        #endregion

        #region Identity

        /// <summary>
        /// Returns the value of the identity property.
        /// </summary>
        /// <returns>The value of the identity property.</returns>
        public override object GetIdentity()
        {
            // Boxes the current _id. Instances with equal ID values share the same identity, and
            // an unsaved task reports 0.
            return this._id;
        }
        #endregion
    }

    /// <summary>
    /// A second entity type in the same data-contract namespace, with its own key and identity.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.Sc" +
        "heduling")]
    public sealed class Ress : Entity
    {
        #region Member Variables
        private string _resInitials;

        private bool _ressAktiv;

        private int _ressID;

        private string _ressNavn;

        private short _ressTypeID;

        private int? _userAcountType;
        #endregion

        public Ress()
        {
        }

        #region Entity Property Methods
        /// <summary>
        /// StringLength(50) without Required: null passes, a 50-character string passes, and a
        /// 51-character string fails validation and is not stored.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginal()]
        [StringLength(50)]
        public string ResInitials
        {
            get
            {
                return this._resInitials;
            }
            set
            {
                if ((this._resInitials != value))
                {
                    this.RaiseDataMemberChanging("ResInitials");
                    this.ValidateProperty("ResInitials", value);
                    this._resInitials = value;
                    this.RaiseDataMemberChanged("ResInitials");
                }
            }
        }

        /// <summary>
        /// RoundtripOriginal without ConcurrencyCheck: the original value is kept for the update,
        /// but it is not marked as a concurrency token as the JobTask members are.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        public bool RessAktiv
        {
            get
            {
                return this._ressAktiv;
            }
            set
            {
                // The check compares bools. Assigning the same flag raises no changing or changed
                // notification.
                if ((this._ressAktiv != value))
                {
                    this.RaiseDataMemberChanging("RessAktiv");
                    this.ValidateProperty("RessAktiv", value);
                    this._ressAktiv = value;
                    this.RaiseDataMemberChanged("RessAktiv");
                }
            }
        }

        /// <summary>
        /// Key of Ress. DatabaseGenerated Identity marks the value as produced by the database on
        /// insert, so a new Ress keeps the default 0 until a saved key is set on it.
        /// </summary>
        [DataMemberAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [KeyAttribute()]
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginal()]
        public int RessID
        {
            get
            {
                return this._ressID;
            }
            set
            {
                // Same path as the JobTask key: validate, store, then RaisePropertyChanged, with
                // no changing notification first.
                if ((this._ressID != value))
                {
                    this.ValidateProperty("RessID", value);
                    this._ressID = value;
                    this.RaisePropertyChanged("RessID");
                }
            }
        }

        /// <summary>
        /// Required plus StringLength(255): null or empty fails, 255 characters pass, and 256
        /// characters fail before the field changes.
        /// </summary>
        [DataMemberAttribute()]
        [RequiredAttribute()]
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
                    this.RaiseDataMemberChanging("RessNavn");
                    this.ValidateProperty("RessNavn", value);
                    this._ressNavn = value;
                    this.RaiseDataMemberChanged("RessNavn");
                }
            }
        }

        /// <summary>
        /// A plain short without Required, so the default 0 is a valid stored value.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        public short RessTypeID
        {
            get
            {
                return this._ressTypeID;
            }
            set
            {
                if ((this._ressTypeID != value))
                {
                    this.RaiseDataMemberChanging("RessTypeID");
                    this.ValidateProperty("RessTypeID", value);
                    this._ressTypeID = value;
                    this.RaiseDataMemberChanged("RessTypeID");
                }
            }
        }

        /// <summary>
        /// Nullable with no rules beyond the type. Any int, or null, is stored once it differs from
        /// the current value.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        public int? UserAcountType
        {
            get
            {
                return this._userAcountType;
            }
            set
            {
                if ((this._userAcountType != value))
                {
                    this.RaiseDataMemberChanging("UserAcountType");
                    this.ValidateProperty("UserAcountType", value);
                    this._userAcountType = value;
                    this.RaiseDataMemberChanged("UserAcountType");
                }
            }
        }
        #endregion

        #region Identity

        /// <summary>
        /// Returns the value of the identity property.
        /// </summary>
        /// <returns>The value of the identity property.</returns>
        public override object GetIdentity()
        {
            // Boxes _ressID. A Ress created on the client reports identity 0 until its key is
            // filled in.
            return this._ressID;
        }
        #endregion
    }
}

#pragma warning restore 1591
