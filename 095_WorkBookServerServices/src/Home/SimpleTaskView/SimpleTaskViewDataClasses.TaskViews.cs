using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;
using System.Reflection;
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services.Home.SimpleTaskView
{
	// The task views' reads and writes of the client's SimpleTaskViewDomainContext: the week list (dbo.GetWeekViewList,
	// rows of the user's task view dbo.TaskViewUser), the progress statuses of a booking (dbo.TaskResProgressStatus, with
	// their events dbo.TaskResProgressEvents) and the favourite tasks (dbo.TaskFavouriteUpdate, as the REST task service
	// calls it).
	public partial class SimpleTaskViewDataClassesDataContext
	{
		public Table<TaskResProgressStatus> TaskResProgressStatuses
		{
			get { return this.GetTable<TaskResProgressStatus>(); }
		}

		public Table<TaskResProgressEvent> TaskResProgressEvents
		{
			get { return this.GetTable<TaskResProgressEvent>(); }
		}

		[Function(Name="dbo.GetWeekViewList", IsComposable=true)]
		public IQueryable<TaskViewUser> GetWeekViewList([Parameter(Name="ResId", DbType="Int")] int? resId, [Parameter(Name="Scope", DbType="Int")] int? scope, [Parameter(Name="HideTickets", DbType="Bit")] bool? hideTickets, [Parameter(Name="HideTasks", DbType="Bit")] bool? hideTasks, [Parameter(Name="HideLowPrio", DbType="Bit")] bool? hideLowPrio, [Parameter(Name="HideWithoutTimeBookingToday", DbType="Bit")] bool? hideWithoutTimeBookingToday, [Parameter(Name="HideImportedCalenderItems", DbType="Bit")] bool? hideImportedCalenderItems, [Parameter(Name="HideTaskWithReminder", DbType="Bit")] bool? hideTaskWithReminder, [Parameter(Name="HideTemporalyParkedTasks", DbType="Bit")] bool? hideTemporalyParkedTasks, [Parameter(Name="HideUntilNewComment", DbType="Bit")] bool? hideUntilNewComment, [Parameter(Name="HideAwaitingAnswar2Me", DbType="Bit")] bool? hideAwaitingAnswar2Me, [Parameter(Name="HideUserProgressStatusIds", DbType="NVarChar(MAX)")] string hideUserProgressStatusIds, [Parameter(Name="HideDependencyTasks", DbType="Bit")] bool? hideDependencyTasks, [Parameter(Name="ShowClosedTaskFromForward", DbType="DateTime")] DateTime? showClosedTaskFromForward)
		{
			return this.CreateMethodCallQuery<TaskViewUser>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), resId, scope, hideTickets, hideTasks, hideLowPrio, hideWithoutTimeBookingToday, hideImportedCalenderItems, hideTaskWithReminder, hideTemporalyParkedTasks, hideUntilNewComment, hideAwaitingAnswar2Me, hideUserProgressStatusIds, hideDependencyTasks, showClosedTaskFromForward);
		}

		[Function(Name="dbo.TaskFavouriteUpdate")]
		public int TaskFavouriteUpdate([Parameter(Name="UID", DbType="Int")] int? uID, [Parameter(Name="ResourceId", DbType="Int")] int? resourceId, [Parameter(Name="TaskId", DbType="Int")] int? taskId)
		{
			return ((int)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, resourceId, taskId).ReturnValue));
		}
	}

	/// <summary>A progress status that a booking (dbo.TaskRes.ProgressStatusId) can have, a row of dbo.TaskResProgressStatus.</summary>
	[Table(Name="dbo.TaskResProgressStatus")]
	public class TaskResProgressStatus
	{
		[Key]
		[Column(IsPrimaryKey=true, IsDbGenerated=true)]
		public int TaskResProgressStatusId { get; set; }

		[Column]
		public string ProgressStatus { get; set; }

		[Column]
		public int? SortIndex { get; set; }

		[Column]
		public bool IsDefaultStatus { get; set; }

		[Column]
		public bool IsDoneStatus { get; set; }

		[Column]
		public string BackgroundColorHex { get; set; }

		/// <summary>The status's events, sent with it (the setup screen's sub-grid shows and edits them).</summary>
		[System.Data.Linq.Mapping.Association(Name="TaskResProgressStatus_TaskResProgressEvent", ThisKey="TaskResProgressStatusId", OtherKey="TaskResProgressStatusId")]
		[Include]
		public EntitySet<TaskResProgressEvent> TaskResProgressEvents { get; set; } = new EntitySet<TaskResProgressEvent>();
	}

	/// <summary>An event of a progress status, a row of dbo.TaskResProgressEvents (the columns of 008's
	/// TaskResourceProgressEvents): the status a booking moves to (NewValue) on the event.</summary>
	[Table(Name="dbo.TaskResProgressEvents")]
	public class TaskResProgressEvent
	{
		[Key]
		[Column(IsPrimaryKey=true, IsDbGenerated=true)]
		public int RecId { get; set; }

		[Column]
		public int? EventCategory { get; set; }

		[Column]
		public int? EventType { get; set; }

		[Column]
		public int? TaskResProgressStatusId { get; set; }

		[Column]
		public int? NewValue { get; set; }

		[Column]
		public bool IsActive { get; set; }
	}

	/// <summary>A task of the user's task view (the columns of dbo.TaskViewUser that 008's TaskViewUserDTO names, and the
	/// booked hours the week list shows), as the client's TaskViewUser reads it.</summary>
	public class TaskViewUser
	{
		[Key]
		[Column(IsPrimaryKey=true)]
		public int TaskId { get; set; }

		[Column]
		public string IconToolTip { get; set; }

		[Column]
		public int PriorityID { get; set; }

		[Column]
		public string PriorityText { get; set; }

		[Column]
		public string TaskText { get; set; }

		[Column]
		public string CustName { get; set; }

		[Column]
		public string TaskResponsibleName { get; set; }

		[Column]
		public DateTime TaskStartDate { get; set; }

		[Column]
		public DateTime TaskEndDate { get; set; }

		[Column]
		public int JobID { get; set; }

		[Column]
		public string JobText { get; set; }

		[Column]
		public int JobStatusID { get; set; }

		[Column]
		public string JobStatusText { get; set; }

		[Column]
		public string TaskPhaseText { get; set; }

		[Column]
		public int TaskStatus { get; set; }

		[Column]
		public bool Milestone { get; set; }

		[Column]
		public DateTime? DoneDate { get; set; }

		[Column]
		public bool? TaskIsActive { get; set; }

		[Column]
		public bool? IsTicket { get; set; }

		[Column]
		public DateTime? TaskStart { get; set; }

		[Column]
		public DateTime? TaskEnd { get; set; }

		[Column]
		public int? TicketTypeId { get; set; }

		[Column]
		public string TicketTypeName { get; set; }

		[Column]
		public int? TicketStatusId { get; set; }

		[Column]
		public string TicketStatusName { get; set; }

		[Column]
		public int? TicketStatusSortIndex { get; set; }

		[Column]
		public string TicketAuthorName { get; set; }

		[Column]
		public int? TicketCategoryId { get; set; }

		[Column]
		public string CategoryName { get; set; }

		[Column]
		public bool IsFromExternal { get; set; }

		[Column]
		public int PlanId { get; set; }

		[Column]
		public string Icon { get; set; }

		[Column]
		public decimal AllocatedHours { get; set; }
	}
}
