namespace WorkBook.Server.Services.JobBook.JobScheduling
{
	using System;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;
	using System.Runtime.Serialization;
	using System.ServiceModel.DomainServices.Client;


	/// <summary>
	/// The 'TaskList' entity class.
	/// </summary>
	[DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobScheduling")]
	public sealed class TaskList : Entity
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="TaskList"/> class.
		/// </summary>
		public TaskList()
		{
		}

		/// <summary>
		/// Gets or sets the value of the 'AllocatedHrs' member.
		/// </summary>
		[DataMember()]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		public decimal? AllocatedHrs
		{
			get
			{
				return this._allocatedHrs;
			}
			set
			{
				// The equality check keeps a write of the same value from raising change events or
				// marking the entity modified. For nullable types, null to null counts as equal,
				// while null to zero counts as a change.
				if ((this._allocatedHrs != value))
				{
					// Changing is raised before validation, so the entity is already in edit state
					// even if ValidateProperty then throws and the field keeps its old value.
					this.RaiseDataMemberChanging("AllocatedHrs");
					// Validation runs before the field is assigned, so a value rejected by its
					// attributes never reaches the backing field or the change tracker.
					this.ValidateProperty("AllocatedHrs", value);
					// Every member carries RoundtripOriginal and ConcurrencyCheck, so the value
					// loaded from the server is sent back on submit and compared there. A task
					// edited elsewhere meanwhile fails with a concurrency conflict instead of
					// being overwritten.
					this._allocatedHrs = value;
					this.RaiseDataMemberChanged("AllocatedHrs");
				}
			}
		}
		private decimal? _allocatedHrs;

		/// <summary>
		/// Gets or sets the value of the 'AssignedResources' member.
		/// </summary>
		[DataMember()]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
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
		private string _assignedResources;

		/// <summary>
		/// Gets or sets the value of the 'BarColourAlpha' member.
		/// </summary>
		[DataMember()]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		public int? BarColourAlpha
		{
			get
			{
				return this._barColourAlpha;
			}
			set
			{
				if ((this._barColourAlpha != value))
				{
					this.RaiseDataMemberChanging("BarColourAlpha");
					this.ValidateProperty("BarColourAlpha", value);
					this._barColourAlpha = value;
					this.RaiseDataMemberChanged("BarColourAlpha");
				}
			}
		}
		private int? _barColourAlpha;

		/// <summary>
		/// Gets or sets the value of the 'BarColourBlue' member.
		/// </summary>
		[DataMember()]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		public int? BarColourBlue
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
		private int? _barColourBlue;

		/// <summary>
		/// Gets or sets the value of the 'BarColourGreen' member.
		/// </summary>
		[DataMember()]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		public int? BarColourGreen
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
		private int? _barColourGreen;

		/// <summary>
		/// Gets or sets the value of the 'BarColourRed' member.
		/// </summary>
		[DataMember()]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		public int? BarColourRed
		{
			get
			{
				return this._barColourRed;
			}
			set
			{
				// The four bar colour channels are separate nullable ints with no range attribute,
				// so nothing here keeps them within a byte range or requires all four to be set
				// together.
				if ((this._barColourRed != value))
				{
					this.RaiseDataMemberChanging("BarColourRed");
					this.ValidateProperty("BarColourRed", value);
					this._barColourRed = value;
					this.RaiseDataMemberChanged("BarColourRed");
				}
			}
		}
		private int? _barColourRed;

		/// <summary>
		/// Gets or sets the value of the 'BaseLineEndDate' member.
		/// </summary>
		[DataMember()]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		public System.DateTime? BaseLineEndDate
		{
			get
			{
				return this._baseLineEndDate;
			}
			set
			{
				if ((this._baseLineEndDate != value))
				{
					this.RaiseDataMemberChanging("BaseLineEndDate");
					this.ValidateProperty("BaseLineEndDate", value);
					this._baseLineEndDate = value;
					this.RaiseDataMemberChanged("BaseLineEndDate");
				}
			}
		}
		private System.DateTime? _baseLineEndDate;

		/// <summary>
		/// Gets or sets the value of the 'BaseLineStartDate' member.
		/// </summary>
		[DataMember()]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		public System.DateTime? BaseLineStartDate
		{
			get
			{
				return this._baseLineStartDate;
			}
			set
			{
				if ((this._baseLineStartDate != value))
				{
					this.RaiseDataMemberChanging("BaseLineStartDate");
					this.ValidateProperty("BaseLineStartDate", value);
					this._baseLineStartDate = value;
					this.RaiseDataMemberChanged("BaseLineStartDate");
				}
			}
		}
		private System.DateTime? _baseLineStartDate;

		/// <summary>
		/// Gets or sets the value of the 'Description' member.
		/// </summary>
		[DataMember()]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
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
		private string _description;

		/// <summary>
		/// Gets or sets the value of the 'EndDate' member.
		/// </summary>
		[DataMember()]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		public System.DateTime EndDate
		{
			get
			{
				return this._endDate;
			}
			set
			{
				// EndDate is not nullable, so a new task starts with DateTime.MinValue until a
				// date is set. Nothing here checks that it falls after StartDate.
				if ((this._endDate != value))
				{
					this.RaiseDataMemberChanging("EndDate");
					this.ValidateProperty("EndDate", value);
					this._endDate = value;
					this.RaiseDataMemberChanged("EndDate");
				}
			}
		}
		private System.DateTime _endDate;

		/// <summary>
		/// Gets or sets the value of the 'GUIDcode' member.
		/// </summary>
		[DataMember()]
		[RoundtripOriginal()]
		[StringLength(200)]
		[ConcurrencyCheck()]
		public string GUIDcode
		{
			get
			{
				return this._guiDcode;
			}
			set
			{
				if ((this._guiDcode != value))
				{
					this.RaiseDataMemberChanging("GUIDcode");
					// StringLength(200) makes ValidateProperty throw for a code longer than 200
					// characters. Null passes, since StringLength ignores null.
					this.ValidateProperty("GUIDcode", value);
					this._guiDcode = value;
					this.RaiseDataMemberChanged("GUIDcode");
				}
			}
		}
		private string _guiDcode;

		/// <summary>
		/// Gets or sets the value of the 'ID' member.
		/// </summary>
		[DataMember()]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		public int ID
		{
			get
			{
				return this._id;
			}
			set
			{
				// ID is an ordinary tracked member and plays no part in identity. Only RecordId
				// does.
				if ((this._id != value))
				{
					this.RaiseDataMemberChanging("ID");
					this.ValidateProperty("ID", value);
					this._id = value;
					this.RaiseDataMemberChanged("ID");
				}
			}
		}
		private int _id;

		/// <summary>
		/// Gets or sets the value of the 'IndentLevel' member.
		/// </summary>
		[DataMember()]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		public int? IndentLevel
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
		private int? _indentLevel;

		/// <summary>
		/// Gets or sets the value of the 'PlanId' member.
		/// </summary>
		[DataMember()]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		public int? PlanId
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
		private int? _planId;

		/// <summary>
		/// Gets or sets the value of the 'PredecessorIndices' member.
		/// </summary>
		[DataMember()]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		public string PredecessorIndices
		{
			get
			{
				return this._predecessorIndices;
			}
			set
			{
				// The predecessor list is held as one string. Its format is not parsed or checked
				// here, so any text is accepted.
				if ((this._predecessorIndices != value))
				{
					this.RaiseDataMemberChanging("PredecessorIndices");
					this.ValidateProperty("PredecessorIndices", value);
					this._predecessorIndices = value;
					this.RaiseDataMemberChanged("PredecessorIndices");
				}
			}
		}
		private string _predecessorIndices;

		/// <summary>
		/// Gets or sets the value of the 'PreferredStartTime' member.
		/// </summary>
		[DataMember()]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		public System.DateTime PreferredStartTime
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
		private System.DateTime _preferredStartTime;

		/// <summary>
		/// Gets or sets the value of the 'ProgressPercent' member.
		/// </summary>
		[DataMember()]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		public decimal? ProgressPercent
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
		private decimal? _progressPercent;

		/// <summary>
		/// Gets or sets the value of the 'RecordId' member.
		/// </summary>
		[DataMember()]
		[RoundtripOriginal()]
		[Key()]
		[Editable(false, AllowInitialValue=true)]
		[ConcurrencyCheck()]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		public int RecordId
		{
			get
			{
				return this._recordId;
			}
			set
			{
				// Because RecordId is the key, it raises plain PropertyChanged rather than data
				// member change events, and Editable(false, AllowInitialValue=true) lets it be set
				// only while the entity is new. The server fills it as an identity column, so new
				// tasks stay at 0 until submit.
				if ((this._recordId != value))
				{
					this.ValidateProperty("RecordId", value);
					this._recordId = value;
					this.RaisePropertyChanged("RecordId");
				}
			}
		}
		private int _recordId;

		/// <summary>
		/// Gets or sets the value of the 'RowCreated' member.
		/// </summary>
		[DataMember()]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		public System.DateTime? RowCreated
		{
			get
			{
				return this._rowCreated;
			}
			set
			{
				if ((this._rowCreated != value))
				{
					this.RaiseDataMemberChanging("RowCreated");
					this.ValidateProperty("RowCreated", value);
					this._rowCreated = value;
					this.RaiseDataMemberChanged("RowCreated");
				}
			}
		}
		private System.DateTime? _rowCreated;

		/// <summary>
		/// Gets or sets the value of the 'SalesPrice' member.
		/// </summary>
		[DataMember()]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		public decimal? SalesPrice
		{
			get
			{
				return this._salesPrice;
			}
			set
			{
				if ((this._salesPrice != value))
				{
					this.RaiseDataMemberChanging("SalesPrice");
					this.ValidateProperty("SalesPrice", value);
					this._salesPrice = value;
					this.RaiseDataMemberChanged("SalesPrice");
				}
			}
		}
		private decimal? _salesPrice;

		/// <summary>
		/// Gets or sets the value of the 'SessionId' member.
		/// </summary>
		[DataMember()]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		public int? SessionId
		{
			get
			{
				return this._sessionId;
			}
			set
			{
				if ((this._sessionId != value))
				{
					this.RaiseDataMemberChanging("SessionId");
					this.ValidateProperty("SessionId", value);
					this._sessionId = value;
					this.RaiseDataMemberChanged("SessionId");
				}
			}
		}
		private int? _sessionId;

		/// <summary>
		/// Gets or sets the value of the 'SortOrder' member.
		/// </summary>
		[DataMember()]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		public int? SortOrder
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
		private int? _sortOrder;

		/// <summary>
		/// Gets or sets the value of the 'StartDate' member.
		/// </summary>
		[DataMember()]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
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
		private System.DateTime _startDate;

		/// <summary>
		/// Gets or sets the value of the 'TaskBindings' member.
		/// </summary>
		[DataMember()]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		public string TaskBindings
		{
			get
			{
				return this._taskBindings;
			}
			set
			{
				if ((this._taskBindings != value))
				{
					this.RaiseDataMemberChanging("TaskBindings");
					this.ValidateProperty("TaskBindings", value);
					this._taskBindings = value;
					this.RaiseDataMemberChanged("TaskBindings");
				}
			}
		}
		private string _taskBindings;

		/// <summary>
		/// Gets or sets the value of the 'TaskId' member.
		/// </summary>
		[DataMember()]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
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
		private int _taskId;

		/// <summary>
		/// Gets or sets the value of the 'TaskName' member.
		/// </summary>
		[DataMember()]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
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
		private string _taskName;

		/// <summary>
		/// Gets or sets the value of the 'TaskPhaseId' member.
		/// </summary>
		[DataMember()]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		public int? TaskPhaseId
		{
			get
			{
				return this._taskPhaseId;
			}
			set
			{
				if ((this._taskPhaseId != value))
				{
					this.RaiseDataMemberChanging("TaskPhaseId");
					this.ValidateProperty("TaskPhaseId", value);
					this._taskPhaseId = value;
					this.RaiseDataMemberChanged("TaskPhaseId");
				}
			}
		}
		private int? _taskPhaseId;

		/// <summary>
		/// Gets or sets the value of the 'TaskResId' member.
		/// </summary>
		[DataMember()]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		public int? TaskResId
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
		private int? _taskResId;

		/// <summary>
		/// Gets or sets the value of the 'TaskStatus' member.
		/// </summary>
		[DataMember()]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		public bool TaskStatus
		{
			get
			{
				return this._taskStatus;
			}
			set
			{
				if ((this._taskStatus != value))
				{
					this.RaiseDataMemberChanging("TaskStatus");
					this.ValidateProperty("TaskStatus", value);
					this._taskStatus = value;
					this.RaiseDataMemberChanged("TaskStatus");
				}
			}
		}
		private bool _taskStatus;

		/// <summary>
		/// Gets or sets the value of the 'UsedHours' member.
		/// </summary>
		[DataMember()]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		public decimal? UsedHours
		{
			get
			{
				return this._usedHours;
			}
			set
			{
				if ((this._usedHours != value))
				{
					this.RaiseDataMemberChanging("UsedHours");
					this.ValidateProperty("UsedHours", value);
					this._usedHours = value;
					this.RaiseDataMemberChanged("UsedHours");
				}
			}
		}
		private decimal? _usedHours;

		/// <summary>
		/// Gets or sets the value of the 'UserId' member.
		/// </summary>
		[DataMember()]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		public int UserId
		{
			get
			{
				return this._userId;
			}
			set
			{
				if ((this._userId != value))
				{
					this.RaiseDataMemberChanging("UserId");
					this.ValidateProperty("UserId", value);
					this._userId = value;
					this.RaiseDataMemberChanged("UserId");
				}
			}
		}
		private int _userId;

		/// <summary>
		/// Gets a value indicating whether the 'GanttDeleteTask' action has been invoked.
		/// </summary>
		[Display(AutoGenerateField=false)]
		public bool IsGanttDeleteTaskInvoked
		{
			get
			{
				// The action names used here must match the server's named update methods exactly,
				// or invoking them fails.
				return this.IsActionInvoked("GanttDeleteTask");
			}
		}

		/// <summary>
		/// Gets a value indicating whether the 'GanttDeleteTask' action can be invoked.
		/// </summary>
		[Display(AutoGenerateField=false)]
		public bool CanGanttDeleteTask
		{
			get
			{
				return this.CanInvokeAction("GanttDeleteTask");
			}
		}

		/// <summary>
		/// Gets a value indicating whether the 'GanttInsertTask' action has been invoked.
		/// </summary>
		[Display(AutoGenerateField=false)]
		public bool IsGanttInsertTaskInvoked
		{
			get
			{
				return this.IsActionInvoked("GanttInsertTask");
			}
		}

		/// <summary>
		/// Gets a value indicating whether the 'GanttInsertTask' action can be invoked.
		/// </summary>
		[Display(AutoGenerateField=false)]
		public bool CanGanttInsertTask
		{
			get
			{
				return this.CanInvokeAction("GanttInsertTask");
			}
		}

		/// <summary>
		/// Computes the Id for this instance.
		/// </summary>
		/// <returns>This instance's Id.</returns>
		public override object GetIdentity()
		{
			// Identity is RecordId alone. Two unsubmitted tasks both carry 0, so they rely on the
			// context tracking new entities separately until the server assigns real ids.
			return this._recordId;
		}

		/// <summary>
		/// Invokes the 'GanttDeleteTask' action.
		/// </summary>
		public void GanttDeleteTask()
		{
			// This only marks the action on the entity. The server runs GanttDeleteTask when
			// changes are next submitted, not at this call.
			this.InvokeAction("GanttDeleteTask");
		}

		/// <summary>
		/// Invokes the 'GanttInsertTask' action.
		/// </summary>
		public void GanttInsertTask()
		{
			this.InvokeAction("GanttInsertTask");
		}

		/// <summary>
		/// Called when the state of actions associated with this entity changes.
		/// </summary>
		protected override void OnActionStateChanged()
		{
			// Both actions refresh their Can and IsInvoked properties whenever action state
			// changes, so bindings to these flags stay current.
			this.UpdateActionState("GanttDeleteTask", "CanGanttDeleteTask", "IsGanttDeleteTaskInvoked");
			this.UpdateActionState("GanttInsertTask", "CanGanttInsertTask", "IsGanttInsertTaskInvoked");
		}

	}
}
