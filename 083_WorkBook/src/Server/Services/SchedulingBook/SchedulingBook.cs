/*
 * Defines the client-side data shapes for job scheduling: `JobPlan` is a keyed entity, and
 * `JobPlanTask`, `JobPlanTaskOutput` and `queryResult` are complex objects without a key. Every
 * property follows the same setter pattern. When the new value equals the stored one, the setter
 * does nothing. Otherwise it raises the changing notification, validates against the property's
 * attributes, stores the field and raises the changed notification; `JobPlan.PlanId` is the one
 * variation. `JobPlanTaskOutput` wraps one `JobPlanTask` with a message and a date. `JobPlan` and
 * `queryResult` override `ToString`, and `JobPlan` returns its key through `GetIdentity`.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.SchedulingBook
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;


    /// <summary>
    /// Classe de entidade 'JobPlan'.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.SchedulingBook")]
    public sealed class JobPlan : Entity
    {
        /// <summary>
        /// Backing fields for the `JobPlan` properties. Each one is read and written only through
        /// its property, so the equality guard, validation and change notifications all run. Until
        /// a setter assigns them, ints hold 0, bools false, strings and nullables null, and
        /// `_updateDate` holds `DateTime.MinValue`.
        /// </summary>
        private bool _allowUseOffDay;
        private bool _autoExpandTask;
        private int _bookingLevel;
        private int _bookingMethod;
        private string _description;
        /// <summary>
        /// A nullable date, where null means no date. The setter compares with the lifted `!=`, so
        /// null to null is no change, while null to a date, or a date to null, counts as a change.
        /// </summary>
        private Nullable<System.DateTime> _finishDate;
        private bool _isActive;
        private bool _isSimulation;
        private int _jobId;
        private int _planId;
        private int _planStat;
        private bool _schedLock;
        private int _schedMtd;
        private Nullable<System.DateTime> _startDate;
        private string _title;
        private string _tmpCd;
        private Nullable<int> _tmpId;
        private string _udc1;
        private string _udc2;
        private string _udc3;
        private string _udc4;
        private string _udc5;
        /// <summary>
        /// Not nullable, unlike the start and finish dates. A plan that never had `UpdateDate` set
        /// reports `DateTime.MinValue`, not null.
        /// </summary>
        private System.DateTime _updateDate;
        private int _updateId;

        /// <summary>
        /// The primary key, and the value `GetIdentity` returns. `Editable(false, AllowInitialValue
        /// = true)` lets the key take its first value but marks it as not editable afterwards.
        /// `DatabaseGenerated(Identity)` marks the value as produced by the store.
        /// `RoundtripOriginal` keeps the original value to send back with changes, and
        /// `ConcurrencyCheck` includes it in optimistic concurrency comparisons.
        /// </summary>
        [Editable(false, AllowInitialValue = true)]
        [DataMember()]
        [Key()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int PlanId
        {
            get
            {
                return this._planId;
            }
            set
            {
                // The equality guard makes re-assigning the current key a no-op. No validation
                // runs and no event is raised.
                if ((this._planId != value))
                {
                    // Unlike every other setter in this file, this one raises no
                    // `RaiseDataMemberChanging`/`RaiseDataMemberChanged` pair. A key change is
                    // reported only through `RaisePropertyChanged`, after the value is validated
                    // and stored.
                    this.ValidateProperty("PlanId", value);
                    this._planId = value;
                    this.RaisePropertyChanged("PlanId");
                }
            }
        }

        /// <summary>
        /// `StringLength(200)` is the rule `ValidateProperty` checks in the setter, so a
        /// 201-character title fails validation while 200 characters pass. As with the other
        /// round-tripped properties, the original value travels back with changes and takes part in
        /// concurrency checks.
        /// </summary>
        [DataMember()]
        [StringLength(200)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string Title
        {
            get
            {
                return this._title;
            }
            set
            {
                // String `!=` compares contents, so assigning a different string instance with the
                // same text is a no-op. Null and the empty string are different values, so
                // changing null to "" does raise the notifications.
                if ((this._title != value))
                {
                    // The order is fixed: changing notification, then validation, then assignment,
                    // then changed notification. Handlers of the changed notification therefore
                    // read the new value. Handlers of the changing notification still see the old
                    // one.
                    this.RaiseDataMemberChanging("Title");
                    this.ValidateProperty("Title", value);
                    this._title = value;
                    this.RaiseDataMemberChanged("Title");
                }
            }
        }

        /// <summary>
        /// Same pattern as `Title`, but the length limit is 2000 characters, so a 2001-character
        /// description fails validation.
        /// </summary>
        [DataMember()]
        [StringLength(2000)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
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

        /// <summary>
        /// The job this plan belongs to, stored as a plain int. There is no range or existence
        /// check here; 0, which is also the default, passes validation.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int JobId
        {
            get
            {
                return this._jobId;
            }
            set
            {
                if ((this._jobId != value))
                {
                    this.RaiseDataMemberChanging("JobId");
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaiseDataMemberChanged("JobId");
                }
            }
        }

        /// <summary>
        /// Optional plan start. Nothing in this class requires `StartDate` to fall before
        /// `FinishDate`. Each date is validated on its own.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<System.DateTime> StartDate
        {
            get
            {
                return this._startDate;
            }
            set
            {
                // Lifted comparison on `DateTime?`. For example, with the field null and value
                // `2020-01-01`, null != date is true, so the notifications run. A second
                // assignment of the same date is then a no-op.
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
        /// Optional plan finish. It may be null while `StartDate` is set, or the other way round.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<System.DateTime> FinishDate
        {
            get
            {
                return this._finishDate;
            }
            set
            {
                if ((this._finishDate != value))
                {
                    this.RaiseDataMemberChanging("FinishDate");
                    this.ValidateProperty("FinishDate", value);
                    this._finishDate = value;
                    this.RaiseDataMemberChanged("FinishDate");
                }
            }
        }

        /// <summary>
        /// An int setting passed through unchanged. No attribute limits its range, so any int
        /// validates.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int SchedMtd
        {
            get
            {
                return this._schedMtd;
            }
            set
            {
                if ((this._schedMtd != value))
                {
                    this.RaiseDataMemberChanging("SchedMtd");
                    this.ValidateProperty("SchedMtd", value);
                    this._schedMtd = value;
                    this.RaiseDataMemberChanged("SchedMtd");
                }
            }
        }

        /// <summary>
        /// A plain bool, false until set. Setting it to false on a new instance raises nothing,
        /// because the guard sees no change.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool AutoExpandTask
        {
            get
            {
                return this._autoExpandTask;
            }
            set
            {
                if ((this._autoExpandTask != value))
                {
                    this.RaiseDataMemberChanging("AutoExpandTask");
                    this.ValidateProperty("AutoExpandTask", value);
                    this._autoExpandTask = value;
                    this.RaiseDataMemberChanged("AutoExpandTask");
                }
            }
        }

        /// <summary>
        /// An int with no range attribute, validated and stored like `SchedMtd`.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int BookingMethod
        {
            get
            {
                return this._bookingMethod;
            }
            set
            {
                if ((this._bookingMethod != value))
                {
                    this.RaiseDataMemberChanging("BookingMethod");
                    this.ValidateProperty("BookingMethod", value);
                    this._bookingMethod = value;
                    this.RaiseDataMemberChanged("BookingMethod");
                }
            }
        }

        /// <summary>
        /// Not nullable here, while `JobPlanTask.AllowUseOffDay` is `bool?`. The plan always has a
        /// definite true or false value; a task can leave the value unset.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool AllowUseOffDay
        {
            get
            {
                return this._allowUseOffDay;
            }
            set
            {
                if ((this._allowUseOffDay != value))
                {
                    this.RaiseDataMemberChanging("AllowUseOffDay");
                    this.ValidateProperty("AllowUseOffDay", value);
                    this._allowUseOffDay = value;
                    this.RaiseDataMemberChanged("AllowUseOffDay");
                }
            }
        }

        /// <summary>
        /// A plain bool with the usual guard, validation and notifications. Nothing in this class
        /// reads it to block other setters.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool SchedLock
        {
            get
            {
                return this._schedLock;
            }
            set
            {
                if ((this._schedLock != value))
                {
                    this.RaiseDataMemberChanging("SchedLock");
                    this.ValidateProperty("SchedLock", value);
                    this._schedLock = value;
                    this.RaiseDataMemberChanged("SchedLock");
                }
            }
        }

        /// <summary>
        /// A plain bool, false by default, round-tripped and concurrency-checked like the rest.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool IsSimulation
        {
            get
            {
                return this._isSimulation;
            }
            set
            {
                if ((this._isSimulation != value))
                {
                    this.RaiseDataMemberChanging("IsSimulation");
                    this.ValidateProperty("IsSimulation", value);
                    this._isSimulation = value;
                    this.RaiseDataMemberChanged("IsSimulation");
                }
            }
        }

        /// <summary>
        /// A plain bool, false by default. A new `JobPlan` therefore starts inactive unless a
        /// caller sets it.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                }
            }
        }

        /// <summary>
        /// An int here, but `int?` on `JobPlanTask` and `queryResult`. A plan always carries a
        /// level, 0 by default, while those types can carry none.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int BookingLevel
        {
            get
            {
                return this._bookingLevel;
            }
            set
            {
                if ((this._bookingLevel != value))
                {
                    this.RaiseDataMemberChanging("BookingLevel");
                    this.ValidateProperty("BookingLevel", value);
                    this._bookingLevel = value;
                    this.RaiseDataMemberChanged("BookingLevel");
                }
            }
        }

        /// <summary>
        /// Optional int. Null and 0 are distinct, so changing null to 0 counts as a change and
        /// raises the notifications.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> TmpId
        {
            get
            {
                return this._tmpId;
            }
            set
            {
                if ((this._tmpId != value))
                {
                    this.RaiseDataMemberChanging("TmpId");
                    this.ValidateProperty("TmpId", value);
                    this._tmpId = value;
                    this.RaiseDataMemberChanged("TmpId");
                }
            }
        }

        /// <summary>
        /// `StringLength(200)` applies, so `TmpCd` is checked in the setter the same way as
        /// `Title`.
        /// </summary>
        [DataMember()]
        [StringLength(200)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string TmpCd
        {
            get
            {
                return this._tmpCd;
            }
            set
            {
                if ((this._tmpCd != value))
                {
                    this.RaiseDataMemberChanging("TmpCd");
                    this.ValidateProperty("TmpCd", value);
                    this._tmpCd = value;
                    this.RaiseDataMemberChanged("TmpCd");
                }
            }
        }

        /// <summary>
        /// Free-text field with no length attribute, so `ValidateProperty` has no length rule to
        /// check. The same holds for `UDC2` through `UDC5`.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string UDC1
        {
            get
            {
                return this._udc1;
            }
            set
            {
                if ((this._udc1 != value))
                {
                    this.RaiseDataMemberChanging("UDC1");
                    this.ValidateProperty("UDC1", value);
                    this._udc1 = value;
                    this.RaiseDataMemberChanged("UDC1");
                }
            }
        }

        /// <summary>
        /// Same behaviour as `UDC1`: no length limit, round-tripped and concurrency-checked.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string UDC2
        {
            get
            {
                return this._udc2;
            }
            set
            {
                if ((this._udc2 != value))
                {
                    this.RaiseDataMemberChanging("UDC2");
                    this.ValidateProperty("UDC2", value);
                    this._udc2 = value;
                    this.RaiseDataMemberChanged("UDC2");
                }
            }
        }

        /// <summary>
        /// Same behaviour as `UDC1`: no length limit, round-tripped and concurrency-checked.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string UDC3
        {
            get
            {
                return this._udc3;
            }
            set
            {
                if ((this._udc3 != value))
                {
                    this.RaiseDataMemberChanging("UDC3");
                    this.ValidateProperty("UDC3", value);
                    this._udc3 = value;
                    this.RaiseDataMemberChanged("UDC3");
                }
            }
        }

        /// <summary>
        /// Same behaviour as `UDC1`: no length limit, round-tripped and concurrency-checked.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string UDC4
        {
            get
            {
                return this._udc4;
            }
            set
            {
                if ((this._udc4 != value))
                {
                    this.RaiseDataMemberChanging("UDC4");
                    this.ValidateProperty("UDC4", value);
                    this._udc4 = value;
                    this.RaiseDataMemberChanged("UDC4");
                }
            }
        }

        /// <summary>
        /// Same behaviour as `UDC1`: no length limit, round-tripped and concurrency-checked.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string UDC5
        {
            get
            {
                return this._udc5;
            }
            set
            {
                if ((this._udc5 != value))
                {
                    this.RaiseDataMemberChanging("UDC5");
                    this.ValidateProperty("UDC5", value);
                    this._udc5 = value;
                    this.RaiseDataMemberChanged("UDC5");
                }
            }
        }

        /// <summary>
        /// An int stored as given. It is 0 until assigned.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int UpdateId
        {
            get
            {
                return this._updateId;
            }
            set
            {
                if ((this._updateId != value))
                {
                    this.RaiseDataMemberChanging("UpdateId");
                    this.ValidateProperty("UpdateId", value);
                    this._updateId = value;
                    this.RaiseDataMemberChanged("UpdateId");
                }
            }
        }

        /// <summary>
        /// `DateTime` `!=` compares the tick values, so a value that differs only by a fraction of
        /// a second still counts as a change.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.DateTime UpdateDate
        {
            get
            {
                return this._updateDate;
            }
            set
            {
                if ((this._updateDate != value))
                {
                    this.RaiseDataMemberChanging("UpdateDate");
                    this.ValidateProperty("UpdateDate", value);
                    this._updateDate = value;
                    this.RaiseDataMemberChanged("UpdateDate");
                }
            }
        }

        /// <summary>
        /// An int with no range check, 0 by default, handled like the other int members.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int PlanStat
        {
            get
            {
                return this._planStat;
            }
            set
            {
                if ((this._planStat != value))
                {
                    this.RaiseDataMemberChanging("PlanStat");
                    this.ValidateProperty("PlanStat", value);
                    this._planStat = value;
                    this.RaiseDataMemberChanged("PlanStat");
                }
            }
        }

        /// <summary>
        /// Retorna a chave identitária desta instância.
        /// </summary>
        public override object GetIdentity()
        {
            // Returns the key field boxed as `object`. Two `JobPlan` instances with the same
            // `PlanId` therefore report equal identities. An unsaved plan whose key was never set
            // reports 0.
            return this._planId;
        }

        /// <summary>
        /// Retorna uma representação de cadeia de caracteres legível por humano para este <see cref="JobPlan"/> instância.
        /// </summary>
        /// <returns>Uma cadeia de caracteres que representa o valor atual para esta instância.</returns>
        public override string ToString()
        {
            // Formats as "key - title". For example, `PlanId` 7 with `Title` "Alpha" gives "7 -
            // Alpha". A null title leaves the text after the separator empty, giving "7 - ".
            return string.Format(
                "{0} - {1}",
                this.PlanId,
                this.Title);
        }
    }

    /// <summary>
    /// Tipo complexo 'JobPlanTask'.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.SchedulingBook")]
    public sealed class JobPlanTask : ComplexObject
    {
        /// <summary>
        /// Backing fields for `JobPlanTask`. This type has no key and no round-trip or concurrency
        /// attributes. Its properties carry only `DataMember` and the same guard, validate, notify
        /// pattern as `JobPlan`.
        /// </summary>
        private Nullable<int> _activityId;
        private Nullable<bool> _allowUseOffDay;
        private Nullable<int> _bookingLevel;
        private System.DateTime _endDate;
        private Nullable<System.DateTime> _endTime;
        private bool _forceBooking;
        private Nullable<decimal> _freeCapacity;
        private int _jobId;
        private int _newResId;
        private int _phaseId;
        private int _planId;
        private int _priorityId;
        private Nullable<decimal> _resHour;
        private int _resId;
        private System.DateTime _startDate;
        private Nullable<System.DateTime> _startTime;
        private string _tags;
        private int _taskId;
        private string _taskName;
        private Nullable<int> _taskResId;
        /// <summary>
        /// Not nullable, so an unset task reports 0 workdays rather than no value.
        /// </summary>
        private int _workdays;

        /// <summary>
        /// Although named as an id, `TaskId` carries no `Key` attribute. It is plain data within
        /// this complex object.
        /// </summary>
        [DataMember()]
        public int TaskId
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

        [DataMember()]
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
        /// The resource id as an int, 0 by default. `NewResId` is a separate member, so setting one
        /// leaves the other unchanged.
        /// </summary>
        [DataMember()]
        public int ResId
        {
            get
            {
                return this._resId;
            }
            set
            {
                if ((this._resId != value))
                {
                    this.RaiseDataMemberChanging("ResId");
                    this.ValidateProperty("ResId", value);
                    this._resId = value;
                    this.RaiseDataMemberChanged("ResId");
                }
            }
        }

        /// <summary>
        /// Stored independently of `ResId`. Assigning it changes only this field and raises
        /// notifications only for "NewResId".
        /// </summary>
        [DataMember()]
        public int NewResId
        {
            get
            {
                return this._newResId;
            }
            set
            {
                if ((this._newResId != value))
                {
                    this.RaiseDataMemberChanging("NewResId");
                    this.ValidateProperty("NewResId", value);
                    this._newResId = value;
                    this.RaiseDataMemberChanged("NewResId");
                }
            }
        }

        /// <summary>
        /// Optional decimal. Null and 0 are distinct values, so changing null to 0 raises the
        /// notifications.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> ResHour
        {
            get
            {
                return this._resHour;
            }
            set
            {
                if ((this._resHour != value))
                {
                    this.RaiseDataMemberChanging("ResHour");
                    this.ValidateProperty("ResHour", value);
                    this._resHour = value;
                    this.RaiseDataMemberChanged("ResHour");
                }
            }
        }

        /// <summary>
        /// Optional decimal with the same shape as `queryResult.FreeCapacity`. No rule here relates
        /// it to `ResHour`.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> FreeCapacity
        {
            get
            {
                return this._freeCapacity;
            }
            set
            {
                if ((this._freeCapacity != value))
                {
                    this.RaiseDataMemberChanging("FreeCapacity");
                    this.ValidateProperty("FreeCapacity", value);
                    this._freeCapacity = value;
                    this.RaiseDataMemberChanged("FreeCapacity");
                }
            }
        }

        /// <summary>
        /// A plain int, 0 by default, with no range attribute.
        /// </summary>
        [DataMember()]
        public int PriorityId
        {
            get
            {
                return this._priorityId;
            }
            set
            {
                if ((this._priorityId != value))
                {
                    this.RaiseDataMemberChanging("PriorityId");
                    this.ValidateProperty("PriorityId", value);
                    this._priorityId = value;
                    this.RaiseDataMemberChanged("PriorityId");
                }
            }
        }

        /// <summary>
        /// Same value type as `JobPlan.JobId`, but without the round-trip or concurrency
        /// attributes.
        /// </summary>
        [DataMember()]
        public int JobId
        {
            get
            {
                return this._jobId;
            }
            set
            {
                if ((this._jobId != value))
                {
                    this.RaiseDataMemberChanging("JobId");
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaiseDataMemberChanged("JobId");
                }
            }
        }

        /// <summary>
        /// A plain int, 0 by default.
        /// </summary>
        [DataMember()]
        public int PhaseId
        {
            get
            {
                return this._phaseId;
            }
            set
            {
                if ((this._phaseId != value))
                {
                    this.RaiseDataMemberChanging("PhaseId");
                    this.ValidateProperty("PhaseId", value);
                    this._phaseId = value;
                    this.RaiseDataMemberChanged("PhaseId");
                }
            }
        }

        /// <summary>
        /// Optional int. Null is kept apart from 0 by the lifted comparison in the setter.
        /// </summary>
        [DataMember()]
        public Nullable<int> TaskResId
        {
            get
            {
                return this._taskResId;
            }
            set
            {
                if ((this._taskResId != value))
                {
                    this.RaiseDataMemberChanging("TaskResId");
                    this.ValidateProperty("TaskResId", value);
                    this._taskResId = value;
                    this.RaiseDataMemberChanged("TaskResId");
                }
            }
        }

        /// <summary>
        /// Same type as the `JobPlan` key, but here it is an ordinary member. It uses the full
        /// changing, validate, changed sequence and has no `Editable` restriction.
        /// </summary>
        [DataMember()]
        public int PlanId
        {
            get
            {
                return this._planId;
            }
            set
            {
                if ((this._planId != value))
                {
                    this.RaiseDataMemberChanging("PlanId");
                    this.ValidateProperty("PlanId", value);
                    this._planId = value;
                    this.RaiseDataMemberChanged("PlanId");
                }
            }
        }

        /// <summary>
        /// Optional int. Null and 0 are separate values.
        /// </summary>
        [DataMember()]
        public Nullable<int> ActivityId
        {
            get
            {
                return this._activityId;
            }
            set
            {
                if ((this._activityId != value))
                {
                    this.RaiseDataMemberChanging("ActivityId");
                    this.ValidateProperty("ActivityId", value);
                    this._activityId = value;
                    this.RaiseDataMemberChanged("ActivityId");
                }
            }
        }

        /// <summary>
        /// Not nullable, so an unset task reports `DateTime.MinValue`. The separate `StartTime` is
        /// nullable and is not derived from this value.
        /// </summary>
        [DataMember()]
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
                    this.RaiseDataMemberChanging("StartDate");
                    this.ValidateProperty("StartDate", value);
                    this._startDate = value;
                    this.RaiseDataMemberChanged("StartDate");
                }
            }
        }

        /// <summary>
        /// Not nullable, `DateTime.MinValue` by default. Nothing here requires it to fall on or
        /// after `StartDate`.
        /// </summary>
        [DataMember()]
        public System.DateTime EndDate
        {
            get
            {
                return this._endDate;
            }
            set
            {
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
        /// Optional `DateTime` stored separately from `StartDate`. Changing one never updates the
        /// other.
        /// </summary>
        [DataMember()]
        public Nullable<System.DateTime> StartTime
        {
            get
            {
                return this._startTime;
            }
            set
            {
                if ((this._startTime != value))
                {
                    this.RaiseDataMemberChanging("StartTime");
                    this.ValidateProperty("StartTime", value);
                    this._startTime = value;
                    this.RaiseDataMemberChanged("StartTime");
                }
            }
        }

        /// <summary>
        /// Optional `DateTime` stored separately from `EndDate`, handled like `StartTime`.
        /// </summary>
        [DataMember()]
        public Nullable<System.DateTime> EndTime
        {
            get
            {
                return this._endTime;
            }
            set
            {
                if ((this._endTime != value))
                {
                    this.RaiseDataMemberChanging("EndTime");
                    this.ValidateProperty("EndTime", value);
                    this._endTime = value;
                    this.RaiseDataMemberChanged("EndTime");
                }
            }
        }

        [DataMember()]
        public int Workdays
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

        /// <summary>
        /// A plain bool, false by default.
        /// </summary>
        [DataMember()]
        public bool ForceBooking
        {
            get
            {
                return this._forceBooking;
            }
            set
            {
                if ((this._forceBooking != value))
                {
                    this.RaiseDataMemberChanging("ForceBooking");
                    this.ValidateProperty("ForceBooking", value);
                    this._forceBooking = value;
                    this.RaiseDataMemberChanged("ForceBooking");
                }
            }
        }

        /// <summary>
        /// `bool?` here, unlike the plan's `bool`. A task has three states: true, false, or null
        /// when no value is set.
        /// </summary>
        [DataMember()]
        public Nullable<bool> AllowUseOffDay
        {
            get
            {
                return this._allowUseOffDay;
            }
            set
            {
                if ((this._allowUseOffDay != value))
                {
                    this.RaiseDataMemberChanging("AllowUseOffDay");
                    this.ValidateProperty("AllowUseOffDay", value);
                    this._allowUseOffDay = value;
                    this.RaiseDataMemberChanged("AllowUseOffDay");
                }
            }
        }

        /// <summary>
        /// `int?`, so a task can carry no level at all. Null to 0 counts as a change.
        /// </summary>
        [DataMember()]
        public Nullable<int> BookingLevel
        {
            get
            {
                return this._bookingLevel;
            }
            set
            {
                if ((this._bookingLevel != value))
                {
                    this.RaiseDataMemberChanging("BookingLevel");
                    this.ValidateProperty("BookingLevel", value);
                    this._bookingLevel = value;
                    this.RaiseDataMemberChanged("BookingLevel");
                }
            }
        }

        /// <summary>
        /// A plain string with no length attribute. Null and "" are distinct values in the equality
        /// guard.
        /// </summary>
        [DataMember()]
        public string Tags
        {
            get
            {
                return this._tags;
            }
            set
            {
                if ((this._tags != value))
                {
                    this.RaiseDataMemberChanging("Tags");
                    this.ValidateProperty("Tags", value);
                    this._tags = value;
                    this.RaiseDataMemberChanged("Tags");
                }
            }
        }
    }
    /// <summary>
    /// Tipo complexo 'JobPlanTaskOutput'.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.SchedulingBook")]
    public sealed class JobPlanTaskOutput : ComplexObject
    {
        /// <summary>
        /// Backing fields for `JobPlanTaskOutput`, which pairs one `JobPlanTask` with a message
        /// text and an optional date.
        /// </summary>
        private Nullable<System.DateTime> _firstDate;
        private string _msgText;
        private JobPlanTask _task;

        /// <summary>
        /// `Display(AutoGenerateField = false)` keeps this property out of automatically generated
        /// UI fields. It is still serialized as a data member.
        /// </summary>
        [DataMember()]
        [Display(AutoGenerateField = false)]
        public JobPlanTask Task
        {
            get
            {
                return this._task;
            }
            set
            {
                // The guard compares the old and new task objects with `!=`. Assigning the same
                // instance again raises nothing. Changes made to a property of the contained task
                // do not go through this setter.
                if ((this._task != value))
                {
                    this.RaiseDataMemberChanging("Task");
                    this.ValidateProperty("Task", value);
                    this._task = value;
                    this.RaiseDataMemberChanged("Task");
                }
            }
        }

        /// <summary>
        /// A plain string with no length attribute. It may stay null.
        /// </summary>
        [DataMember()]
        public string MsgText
        {
            get
            {
                return this._msgText;
            }
            set
            {
                if ((this._msgText != value))
                {
                    this.RaiseDataMemberChanging("MsgText");
                    this.ValidateProperty("MsgText", value);
                    this._msgText = value;
                    this.RaiseDataMemberChanged("MsgText");
                }
            }
        }

        /// <summary>
        /// Optional date. It is null until set, and null to null is treated as no change.
        /// </summary>
        [DataMember()]
        public Nullable<System.DateTime> FirstDate
        {
            get
            {
                return this._firstDate;
            }
            set
            {
                if ((this._firstDate != value))
                {
                    this.RaiseDataMemberChanging("FirstDate");
                    this.ValidateProperty("FirstDate", value);
                    this._firstDate = value;
                    this.RaiseDataMemberChanged("FirstDate");
                }
            }
        }
    }
    /// <summary>
    /// Tipo complexo 'queryResult'.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.SchedulingBook")]
    public sealed class queryResult : ComplexObject
    {
        /// <summary>
        /// Backing fields for `queryResult`: an int resource id, its text, and optional capacity
        /// and booking level values.
        /// </summary>
        private Nullable<int> _bookingLevel;
        private Nullable<decimal> _freeCapacity;
        private int _resourceId;
        private string _resourceText;

        /// <summary>
        /// A plain int, 0 until set. `ToString` does not use it.
        /// </summary>
        [DataMember()]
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
                    this.RaiseDataMemberChanging("ResourceId");
                    this.ValidateProperty("ResourceId", value);
                    this._resourceId = value;
                    this.RaiseDataMemberChanged("ResourceId");
                }
            }
        }

        /// <summary>
        /// The text `ToString` returns. When it is null, `ToString` returns the empty string
        /// instead.
        /// </summary>
        [DataMember()]
        public string ResourceText
        {
            get
            {
                return this._resourceText;
            }
            set
            {
                if ((this._resourceText != value))
                {
                    this.RaiseDataMemberChanging("ResourceText");
                    this.ValidateProperty("ResourceText", value);
                    this._resourceText = value;
                    this.RaiseDataMemberChanged("ResourceText");
                }
            }
        }

        /// <summary>
        /// Optional decimal, the same type as `JobPlanTask.FreeCapacity`. Null and 0 are distinct.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> FreeCapacity
        {
            get
            {
                return this._freeCapacity;
            }
            set
            {
                if ((this._freeCapacity != value))
                {
                    this.RaiseDataMemberChanging("FreeCapacity");
                    this.ValidateProperty("FreeCapacity", value);
                    this._freeCapacity = value;
                    this.RaiseDataMemberChanged("FreeCapacity");
                }
            }
        }

        /// <summary>
        /// `int?`, matching `JobPlanTask.BookingLevel`. A result can carry no level, and null to 0
        /// counts as a change.
        /// </summary>
        [DataMember()]
        public Nullable<int> BookingLevel
        {
            get
            {
                return this._bookingLevel;
            }
            set
            {
                if ((this._bookingLevel != value))
                {
                    this.RaiseDataMemberChanging("BookingLevel");
                    this.ValidateProperty("BookingLevel", value);
                    this._bookingLevel = value;
                    this.RaiseDataMemberChanged("BookingLevel");
                }
            }
        }

        /// <summary>
        /// Retorna uma representação de cadeia de caracteres legível por humano para este <see cref="queryResult"/> instância.
        /// </summary>
        /// <returns>Uma cadeia de caracteres que representa o valor atual para esta instância.</returns>
        public override string ToString()
        {
            // The text is the resource text as it stands, or an empty string when it is not set.
            return this.ResourceText ?? string.Empty;
        }
    }
}
