/*
 * Defines the client-side entities that WCF RIA Services exchanges for job plan scheduling: a plan
 * phase, a plan task and a task journal note, each serialized through its DataContract. Every
 * ordinary data property setter does the same steps in the same order. It returns early when the
 * value is unchanged, raises the data-member-changing notification, validates the new value,
 * stores it, and then raises the changed notification. Key properties skip the changing
 * notification and raise only a property change. A task lazily creates two child collections,
 * journal notes and resources. Each collection keeps the children whose TaskId equals the task's
 * own TaskId key.
 */
namespace WorkBook.Server.Services.JobBook.JobScheduling
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.Runtime.Serialization;


    /// <summary>
    /// Buisness logic object representing a single JobPlan Phases
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobScheduling")]
    public sealed class PhasesEx : Entity
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PhasesEx" /> class.
        /// </summary>
        public PhasesEx()
            : base()
        {
        }

        /// <summary>
        /// Gets or sets the Description value.
        /// </summary>
        [DataMember()]
        public string Description
        {
            // Returns the stored field as is, so a new phase reports null until a description is
            // assigned.
            get
            {
                return this._description;
            }
            set
            {
                // Strings compare by value with !=, so assigning equal text, or null over null,
                // returns here without validation or notifications, and the entity is not reported
                // as changed.
                if ((this._description != value))
                {
                    // Raised before validation and assignment, so the framework is told of the
                    // change while the field still holds the old value.
                    this.RaiseDataMemberChanging("Description");
                    // The incoming value is checked before the field is written; if this call
                    // throws, the assignment and the changed notification below never run and the
                    // old value stays.
                    this.ValidateProperty("Description", value);
                    this._description = value;
                    // Raised only after the field holds the new value, so handlers that read
                    // Description see the updated text.
                    this.RaiseDataMemberChanged("Description");
                }
            }
        }
        private string _description;

        /// <summary>
        /// Gets or sets the PhsName value.
        /// </summary>
        [DataMember()]
        public string PhsName
        {
            get
            {
                return this._phsName;
            }
            set
            {
                // Same unchanged-value guard as Description; ToString at the end of the class
                // returns this value.
                if ((this._phsName != value))
                {
                    this.RaiseDataMemberChanging("PhsName");
                    this.ValidateProperty("PhsName", value);
                    this._phsName = value;
                    this.RaiseDataMemberChanged("PhsName");
                }
            }
        }
        private string _phsName;

        /// <summary>
        /// Gets or sets the PhsNo value.
        /// </summary>
        [DataMember()]
        public int PhsNo
        {
            get
            {
                return this._phsNo;
            }
            set
            {
                // Plain int comparison: writing 3 over 3 raises nothing. A new instance starts at
                // 0, so assigning 0 to a fresh phase also raises nothing.
                if ((this._phsNo != value))
                {
                    this.RaiseDataMemberChanging("PhsNo");
                    this.ValidateProperty("PhsNo", value);
                    this._phsNo = value;
                    this.RaiseDataMemberChanged("PhsNo");
                }
            }
        }
        private int _phsNo;

        /// <summary>
        /// Gets or sets the PlanId value.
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
                    // PlanId is a plain int data member here; nothing in this class links it to a
                    // plan entity or checks that the plan exists.
                    this.RaiseDataMemberChanging("PlanId");
                    this.ValidateProperty("PlanId", value);
                    this._planId = value;
                    this.RaiseDataMemberChanged("PlanId");
                }
            }
        }
        private int _planId;

        /// <summary>
        /// Gets or sets the RecId value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int RecId
        {
            // Editable(false, AllowInitialValue=true) lets this key be given as an initial value
            // only, Key marks it as the entity key, and RoundtripOriginal sends its original value
            // back with updates.
            get
            {
                return this._recId;
            }
            set
            {
                // Unlike the data properties, the key setter omits RaiseDataMemberChanging and
                // raises only RaisePropertyChanged, so a key write notifies bindings but is not
                // announced as a data member change.
                if ((this._recId != value))
                {
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaisePropertyChanged("RecId");
                }
            }
        }
        /// <summary>
        /// Defaults to 0 until assigned; GetIdentity returns this field directly.
        /// </summary>
        private int _recId;

        /// <summary>
        /// Gets or sets the TColourID value.
        /// </summary>
        [DataMember()]
        public int TColourID
        {
            get
            {
                return this._tColourID;
            }
            set
            {
                if ((this._tColourID != value))
                {
                    // Holds only an int id; this class does no colour lookup or range check of its
                    // own.
                    this.RaiseDataMemberChanging("TColourID");
                    this.ValidateProperty("TColourID", value);
                    this._tColourID = value;
                    this.RaiseDataMemberChanged("TColourID");
                }
            }
        }
        private int _tColourID;

        /// <summary>
        /// Returns the key identifying this entity instance.
        /// </summary>
        /// <returns>The key identifying this entity instance.</returns>
        public override object GetIdentity()
        {
            // Boxes the int key, so two PhasesEx instances with RecId 12 report equal identities.
            // The RIA client entity set uses this identity to tell instances apart.
            return _recId;
        }

        /// <summary>
        /// Returns the phase name.
        /// </summary>
        public override string ToString()
        {
            // Returns PhsName unchanged, so the result is null for a phase whose name has not been
            // set.
            return PhsName;
        }
    }

    /// <summary>
    /// The client-side entity for one job plan task. Besides its scalar data members it owns two
    /// child collections that are matched on TaskId.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobScheduling")]
    public sealed class TaskEx : Entity
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TaskEx" /> class.
        /// </summary>
        public TaskEx()
            : base()
        {
        }

        /// <summary>
        /// Gets or sets the AId value.
        /// </summary>
        [DataMember()]
        public Nullable<int> AId
        {
            get
            {
                return this._aId;
            }
            set
            {
                // This is a lifted comparison on int?. Null over null and 5 over 5 both count as
                // unchanged, while null to 0 or 0 to null counts as a change and raises both
                // notifications.
                if ((this._aId != value))
                {
                    this.RaiseDataMemberChanging("AId");
                    this.ValidateProperty("AId", value);
                    this._aId = value;
                    this.RaiseDataMemberChanged("AId");
                }
            }
        }
        private Nullable<int> _aId;

        /// <summary>
        /// Gets or sets the BookingMethod value.
        /// </summary>
        [DataMember()]
        public Nullable<int> BookingMethod
        {
            get
            {
                return this._bookingMethod;
            }
            set
            {
                // Nullable like AId, so a task may carry no booking method at all; the guard
                // treats null and any number as different values.
                if ((this._bookingMethod != value))
                {
                    this.RaiseDataMemberChanging("BookingMethod");
                    this.ValidateProperty("BookingMethod", value);
                    this._bookingMethod = value;
                    this.RaiseDataMemberChanged("BookingMethod");
                }
            }
        }
        private Nullable<int> _bookingMethod;

        /// <summary>
        /// Gets or sets the EndDate value.
        /// </summary>
        [DataMember()]
        public Nullable<System.DateTime> EndDate
        {
            get
            {
                return this._endDate;
            }
            set
            {
                // DateTime? equality compares only the tick value. Assigning the same instant with
                // a different DateTimeKind therefore counts as unchanged, and the stored Kind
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
        private Nullable<System.DateTime> _endDate;

        /// <summary>
        /// Gets or sets the EndTime value.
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
                // EndTime is stored as its own full DateTime apart from EndDate; the class neither
                // combines nor cross-checks the two.
                if ((this._endTime != value))
                {
                    this.RaiseDataMemberChanging("EndTime");
                    this.ValidateProperty("EndTime", value);
                    this._endTime = value;
                    this.RaiseDataMemberChanged("EndTime");
                }
            }
        }
        private Nullable<System.DateTime> _endTime;

        /// <summary>
        /// Gets the TaskJournalNoteViewsEx instances associated with this TaskEx instance through the JobPlanEx_TaskJournal association.
        /// </summary>
        [Association("JobPlanEx_TaskJournal", "TaskId", "TaskId")]
        public EntityCollection<TaskJournalNoteViewsEx> JournalList
        {
            get
            {
                // Created on first read and then cached, so every later read returns the same
                // collection object. The association above pairs this task's TaskId with the
                // child's TaskId.
                if ((this._journalList == null))
                {
                    // The collection is given this task as its parent and FilterJournalList as its
                    // predicate for deciding which TaskJournalNoteViewsEx entities belong to it;
                    // this is the only place the field is assigned.
                    this._journalList = new EntityCollection<TaskJournalNoteViewsEx>(this, "JournalList", this.FilterJournalList);
                }
                return this._journalList;
            }
        }
        /// <summary>
        /// Null until JournalList is first read; there is no setter, so callers reach the notes
        /// only through that getter.
        /// </summary>
        private EntityCollection<TaskJournalNoteViewsEx> _journalList;

        /// <summary>
        /// Gets or sets the Milestone value.
        /// </summary>
        [DataMember()]
        public bool Milestone
        {
            get
            {
                return this._milestone;
            }
            set
            {
                // A bool guard: a change is raised only on a true/false flip, and a new task
                // starts at false.
                if ((this._milestone != value))
                {
                    this.RaiseDataMemberChanging("Milestone");
                    this.ValidateProperty("Milestone", value);
                    this._milestone = value;
                    this.RaiseDataMemberChanged("Milestone");
                }
            }
        }
        private bool _milestone;

        /// <summary>
        /// Gets or sets the PhsNo value.
        /// </summary>
        [DataMember()]
        public int PhsNo
        {
            get
            {
                return this._phsNo;
            }
            set
            {
                // A task carries a phase number and a plan id as plain ints, the same as the PhsNo
                // and PlanId members of PhasesEx; nothing here checks that a matching phase
                // exists.
                if ((this._phsNo != value))
                {
                    this.RaiseDataMemberChanging("PhsNo");
                    this.ValidateProperty("PhsNo", value);
                    this._phsNo = value;
                    this.RaiseDataMemberChanged("PhsNo");
                }
            }
        }
        private int _phsNo;

        /// <summary>
        /// Gets or sets the PlanId value.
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
        private int _planId;

        /// <summary>
        /// Gets or sets the PriorityID value.
        /// </summary>
        [DataMember()]
        public int PriorityID
        {
            get
            {
                return this._priorityID;
            }
            set
            {
                // A non-nullable int, so every task has some priority id, 0 until one is assigned.
                if ((this._priorityID != value))
                {
                    this.RaiseDataMemberChanging("PriorityID");
                    this.ValidateProperty("PriorityID", value);
                    this._priorityID = value;
                    this.RaiseDataMemberChanged("PriorityID");
                }
            }
        }
        private int _priorityID;

        /// <summary>
        /// Gets the TaskResEx instances associated with this TaskEx instance through the JobPlanEx_TaskResEx association.
        /// </summary>
        [Association("JobPlanEx_TaskResEx", "TaskId", "TaskId")]
        public EntityCollection<TaskResEx> ResList
        {
            get
            {
                // Built lazily like JournalList, so the first read fixes the collection instance
                // for the life of the task.
                if ((this._resList == null))
                {
                    // Filtered by FilterResList, which matches on TaskId in the same way as the
                    // journal filter.
                    this._resList = new EntityCollection<TaskResEx>(this, "ResList", this.FilterResList);
                }
                return this._resList;
            }
        }
        private EntityCollection<TaskResEx> _resList;

        /// <summary>
        /// Gets or sets the StartDate value.
        /// </summary>
        [DataMember()]
        public Nullable<System.DateTime> StartDate
        {
            get
            {
                return this._startDate;
            }
            set
            {
                // Same DateTime? guard as EndDate; StartDate and EndDate are independent members
                // with no ordering check between them.
                if ((this._startDate != value))
                {
                    this.RaiseDataMemberChanging("StartDate");
                    this.ValidateProperty("StartDate", value);
                    this._startDate = value;
                    this.RaiseDataMemberChanged("StartDate");
                }
            }
        }
        private Nullable<System.DateTime> _startDate;

        /// <summary>
        /// Gets or sets the StartTime value.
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
        private Nullable<System.DateTime> _startTime;

        /// <summary>
        /// Gets or sets the SuppTxtRequested value.
        /// </summary>
        [DataMember()]
        public bool SuppTxtRequested
        {
            get
            {
                return this._suppTxtRequested;
            }
            set
            {
                // A plain flag; setting it here only records the value and raises notifications,
                // and nothing in this class acts on it.
                if ((this._suppTxtRequested != value))
                {
                    this.RaiseDataMemberChanging("SuppTxtRequested");
                    this.ValidateProperty("SuppTxtRequested", value);
                    this._suppTxtRequested = value;
                    this.RaiseDataMemberChanged("SuppTxtRequested");
                }
            }
        }
        private bool _suppTxtRequested;

        /// <summary>
        /// Gets or sets the TaskId value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int TaskId
        {
            get
            {
                return this._taskId;
            }
            set
            {
                // As with the phase key, this setter skips RaiseDataMemberChanging. Both child
                // filters read this property each time they run, so what they match follows the
                // current TaskId.
                if ((this._taskId != value))
                {
                    this.ValidateProperty("TaskId", value);
                    this._taskId = value;
                    this.RaisePropertyChanged("TaskId");
                }
            }
        }
        /// <summary>
        /// Defaults to 0 until assigned; GetIdentity and both filters read this value.
        /// </summary>
        private int _taskId;

        /// <summary>
        /// Gets or sets the TaskResponsibleResouceId value.
        /// </summary>
        [DataMember()]
        public Nullable<int> TaskResponsibleResouceId
        {
            get
            {
                return this._taskResponsibleResouceId;
            }
            set
            {
                // Nullable, so a task can have no responsible resource; null over null raises
                // nothing.
                if ((this._taskResponsibleResouceId != value))
                {
                    this.RaiseDataMemberChanging("TaskResponsibleResouceId");
                    this.ValidateProperty("TaskResponsibleResouceId", value);
                    this._taskResponsibleResouceId = value;
                    this.RaiseDataMemberChanged("TaskResponsibleResouceId");
                }
            }
        }
        private Nullable<int> _taskResponsibleResouceId;

        /// <summary>
        /// Gets or sets the TColourID value.
        /// </summary>
        [DataMember()]
        public int TColourID
        {
            get
            {
                return this._tColourID;
            }
            set
            {
                if ((this._tColourID != value))
                {
                    this.RaiseDataMemberChanging("TColourID");
                    this.ValidateProperty("TColourID", value);
                    this._tColourID = value;
                    this.RaiseDataMemberChanged("TColourID");
                }
            }
        }
        private int _tColourID;

        /// <summary>
        /// Gets or sets the TName value.
        /// </summary>
        [DataMember()]
        public string TName
        {
            get
            {
                return this._tName;
            }
            set
            {
                // Value comparison on strings: an equal name skips validation and notifications.
                if ((this._tName != value))
                {
                    this.RaiseDataMemberChanging("TName");
                    this.ValidateProperty("TName", value);
                    this._tName = value;
                    this.RaiseDataMemberChanged("TName");
                }
            }
        }
        private string _tName;

        /// <summary>
        /// Gets or sets the TNo value.
        /// </summary>
        [DataMember()]
        public Nullable<int> TNo
        {
            get
            {
                return this._tNo;
            }
            set
            {
                // TNo is nullable while PhsNo is a plain int, so a task may lack a number even
                // though it always has a phase number.
                if ((this._tNo != value))
                {
                    this.RaiseDataMemberChanging("TNo");
                    this.ValidateProperty("TNo", value);
                    this._tNo = value;
                    this.RaiseDataMemberChanged("TNo");
                }
            }
        }
        private Nullable<int> _tNo;

        /// <summary>
        /// Gets or sets the TNote value.
        /// </summary>
        [DataMember()]
        public string TNote
        {
            get
            {
                return this._tNote;
            }
            set
            {
                if ((this._tNote != value))
                {
                    this.RaiseDataMemberChanging("TNote");
                    this.ValidateProperty("TNote", value);
                    this._tNote = value;
                    this.RaiseDataMemberChanged("TNote");
                }
            }
        }
        private string _tNote;

        /// <summary>
        /// Gets or sets the TStatus value.
        /// </summary>
        [DataMember()]
        public int TStatus
        {
            get
            {
                return this._tStatus;
            }
            set
            {
                // An int status code; this class stores it without mapping it to any named states.
                if ((this._tStatus != value))
                {
                    this.RaiseDataMemberChanging("TStatus");
                    this.ValidateProperty("TStatus", value);
                    this._tStatus = value;
                    this.RaiseDataMemberChanged("TStatus");
                }
            }
        }
        private int _tStatus;

        /// <summary>
        /// Gets or sets the TVis value.
        /// </summary>
        [DataMember()]
        public bool TVis
        {
            get
            {
                return this._tVis;
            }
            set
            {
                // A bool flag recorded with the same guarded notification sequence as the other
                // members.
                if ((this._tVis != value))
                {
                    this.RaiseDataMemberChanging("TVis");
                    this.ValidateProperty("TVis", value);
                    this._tVis = value;
                    this.RaiseDataMemberChanged("TVis");
                }
            }
        }
        private bool _tVis;

        /// <summary>
        /// Gets or sets the WorkDays value.
        /// </summary>
        [DataMember()]
        public int WorkDays
        {
            get
            {
                return this._workDays;
            }
            set
            {
                // A plain count. Nothing here ties it to StartDate or EndDate, so changing one
                // does not recompute the others.
                if ((this._workDays != value))
                {
                    this.RaiseDataMemberChanging("WorkDays");
                    this.ValidateProperty("WorkDays", value);
                    this._workDays = value;
                    this.RaiseDataMemberChanged("WorkDays");
                }
            }
        }
        private int _workDays;

        /// <summary>
        /// Predicate for JournalList: a note belongs to this task only when its TaskId has a value
        /// equal to this task's key.
        /// </summary>
        private bool FilterJournalList(TaskJournalNoteViewsEx entity)
        {
            // The cast leaves the int? as it is, and the int side is lifted. A note whose TaskId
            // is null compares false and is left out, while a note with 7 under a task with 7 is
            // included.
            return (((global::System.Nullable<int>)(entity.TaskId)) == this.TaskId);
        }

        /// <summary>
        /// Predicate for ResList, following the same rule as the journal filter.
        /// </summary>
        private bool FilterResList(TaskResEx entity)
        {
            // The child's TaskId is cast to int? and compared with this task's key, so only an
            // equal value includes the entity.
            return (((global::System.Nullable<int>)(entity.TaskId)) == this.TaskId);
        }

        /// <summary>
        /// Returns the key identifying this entity instance.
        /// </summary>
        /// <returns>The key identifying this entity instance.</returns>
        public override object GetIdentity()
        {
            // Returns the boxed TaskId, the same value that the journal and resource filters
            // compare against.
            return _taskId;
        }
    }

    /// <summary>
    /// Buisness logic object representing a single JobPlan Task (note)
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobScheduling")]
    public sealed class TaskJournalNoteViewsEx : Entity
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TaskJournalNoteViewsEx" /> class.
        /// </summary>
        public TaskJournalNoteViewsEx()
            : base()
        {
        }

        /// <summary>
        /// Gets or sets the JobNoteId value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int JobNoteId
        {
            get
            {
                return this._jobNoteId;
            }
            set
            {
                // Key setter: it raises no RaiseDataMemberChanging, only a property change after
                // validation and assignment.
                if ((this._jobNoteId != value))
                {
                    this.ValidateProperty("JobNoteId", value);
                    this._jobNoteId = value;
                    this.RaisePropertyChanged("JobNoteId");
                }
            }
        }
        /// <summary>
        /// Defaults to 0; GetIdentity returns this field, not TaskId.
        /// </summary>
        private int _jobNoteId;

        /// <summary>
        /// Gets or sets the NoteContext value.
        /// </summary>
        [DataMember()]
        public string NoteContext
        {
            get
            {
                return this._noteContext;
            }
            set
            {
                // Value comparison on strings; an identical context string raises nothing.
                if ((this._noteContext != value))
                {
                    this.RaiseDataMemberChanging("NoteContext");
                    this.ValidateProperty("NoteContext", value);
                    this._noteContext = value;
                    this.RaiseDataMemberChanged("NoteContext");
                }
            }
        }
        private string _noteContext;

        /// <summary>
        /// Gets or sets the NoteDate value.
        /// </summary>
        [DataMember()]
        public Nullable<System.DateTime> NoteDate
        {
            get
            {
                return this._noteDate;
            }
            set
            {
                if ((this._noteDate != value))
                {
                    // Same tick-only DateTime? comparison as the task dates, and null means no
                    // date is recorded.
                    this.RaiseDataMemberChanging("NoteDate");
                    this.ValidateProperty("NoteDate", value);
                    this._noteDate = value;
                    this.RaiseDataMemberChanged("NoteDate");
                }
            }
        }
        private Nullable<System.DateTime> _noteDate;

        /// <summary>
        /// Gets or sets the NoteResId value.
        /// </summary>
        [DataMember()]
        public Nullable<int> NoteResId
        {
            get
            {
                return this._noteResId;
            }
            set
            {
                // NoteResId and NoteResName are separate data members; setting one does not update
                // the other.
                if ((this._noteResId != value))
                {
                    this.RaiseDataMemberChanging("NoteResId");
                    this.ValidateProperty("NoteResId", value);
                    this._noteResId = value;
                    this.RaiseDataMemberChanged("NoteResId");
                }
            }
        }
        private Nullable<int> _noteResId;

        /// <summary>
        /// Gets or sets the NoteResName value.
        /// </summary>
        [DataMember()]
        public string NoteResName
        {
            get
            {
                return this._noteResName;
            }
            set
            {
                if ((this._noteResName != value))
                {
                    this.RaiseDataMemberChanging("NoteResName");
                    this.ValidateProperty("NoteResName", value);
                    this._noteResName = value;
                    this.RaiseDataMemberChanged("NoteResName");
                }
            }
        }
        private string _noteResName;

        /// <summary>
        /// Gets or sets the NoteSubject value.
        /// </summary>
        [DataMember()]
        public string NoteSubject
        {
            get
            {
                return this._noteSubject;
            }
            set
            {
                if ((this._noteSubject != value))
                {
                    this.RaiseDataMemberChanging("NoteSubject");
                    this.ValidateProperty("NoteSubject", value);
                    this._noteSubject = value;
                    this.RaiseDataMemberChanged("NoteSubject");
                }
            }
        }
        private string _noteSubject;

        /// <summary>
        /// Gets or sets the TaskId value.
        /// </summary>
        [DataMember()]
        public Nullable<int> TaskId
        {
            get
            {
                return this._taskId;
            }
            set
            {
                // This nullable TaskId is what FilterJournalList compares. While it is null the
                // note matches no task, and changing it raises the full data-member notifications,
                // unlike the key.
                if ((this._taskId != value))
                {
                    this.RaiseDataMemberChanging("TaskId");
                    this.ValidateProperty("TaskId", value);
                    this._taskId = value;
                    this.RaiseDataMemberChanged("TaskId");
                }
            }
        }
        private Nullable<int> _taskId;

        /// <summary>
        /// Returns the key identifying this entity instance.
        /// </summary>
        /// <returns>The key identifying this entity instance.</returns>
        public override object GetIdentity()
        {
            // Identity is the note's own JobNoteId rather than TaskId, so many notes can share one
            // task and still stay distinct.
            return _jobNoteId;
        }
    }
}
