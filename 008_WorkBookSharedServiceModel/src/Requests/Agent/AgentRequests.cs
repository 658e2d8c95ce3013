/*
 * Declares ServiceStack request DTOs for the agent settings API. Each class binds a path and HTTP
 * verb through its Route attribute and names its response type through IReturn, so typed clients
 * get a result of that type; ApiMember documents each field for the API metadata. The schedule and
 * parameter requests read, insert, patch and delete agent schedules and read and patch agent
 * parameters, while the setup requests read one or all agent setups. The conversations and
 * notifications requests read their setup view or trigger actions that return a bool, and the log
 * request filters agent run logs. None of the classes has methods; they only carry values to a
 * service.
 */
using System;
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Agent;

namespace WorkBook.Shared.ServiceModel.Requests.Agent
{
    // ------------------ Schedule requests and responses ------------------

    /// <summary>
	/// API method - load a specific Agent schedule
	/// </summary>
	[Route("/settings/agent/schedule", "GET", Summary="Get a specific agent schedule")]
    [ApiAttribute(Description = "Get a specific agent schedule")]
    public class AgentScheduleRequest : IReturn<AgentSchedule>
    {
        /// <summary>
        /// Id of the schedule to get
        /// </summary>
        [ApiMemberAttribute(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, Description = "Id of the agent schedule you wish to load.")]
        public int Id { get; set; }
    }



    /// <summary>
    /// Takes an agent id rather than a schedule id, and its IReturn names a list, so a typed client
    /// receives a list of schedules for that agent.
    /// </summary>
    [Route("/settings/agent/schedule", "GET", Summary="Get all agent schedules for an agent")]
    [ApiAttribute(Description = "Get all agent schedules for an agent")]
    public class AgentSchedulesRequest : IReturn<List<AgentSchedule>>
    {

        /// <summary>
        /// Id of the agent for which the Schedules are requested
        /// </summary>
        [ApiMemberAttribute(Name = "AgentId", DataType = "integer", Format = "int32", IsRequired = true, Description = "Agent id to load schedules for.")]
        public int AgentId { get; set; }
    }

	/// <summary>
	/// On the schedule path, PUT inserts, PATCH updates and DELETE removes, so the verb alone picks
	/// the operation.
	/// </summary>
	[Route("/settings/agent/schedule", "PUT", Summary="Insert schedule for agent")]
	[ApiAttribute(Description = "Insert agent schedule")]
	public class AgentScheduleInsertRequest : IReturn<AgentSchedule>
	{
		/// <summary>
		/// The type is not nullable, so an omitted AgentId binds as 0.
		/// </summary>
		[ApiMemberAttribute(Name = "AgentId", IsRequired = true, DataType = "integer", Format = "int32")]
		public int AgentId { get; set; }

		/// <summary>
		/// The type is nullable, so an omitted value stays null and can be told apart from any date
		/// that was sent.
		/// </summary>
		[ApiMemberAttribute(Name = "NextRunDate", IsRequired = false, DataType = "string", Format = "date-time", Description = "Next run date with timestamp (UTC)")]
		public DateTime? NextRunDate { get; set; }

		/// <summary>
		/// RepeatLevel and RepeatInterval below are both nullable, so either can be left out and
		/// arrive as null.
		/// </summary>
		[ApiMemberAttribute(Name = "RepeatLevel", IsRequired = false, DataType = "integer", Format = "int32")]
		public int? RepeatLevel { get; set; }

		[ApiMemberAttribute(Name = "RepeatInterval", IsRequired = false, DataType = "integer", Format = "int32")]
		public int? RepeatInterval { get; set; }

        /// <summary>
        /// Unlike the other optional fields, this is a plain bool, so leaving it out sends false
        /// rather than null.
        /// </summary>
        [ApiMemberAttribute(Name = "Active", IsRequired = false, DataType = "boolean")]
        public bool Active { get; set; }
    }



    /// <summary>
    /// The request has no id property of its own, so the schedule being changed can be named only
    /// through the Patch entries.
    /// </summary>
    [Route("/settings/agent/schedule", "PATCH", Summary = "Update agent schedule")]
    [ApiAttribute(Description = "Update agent schedule")]
    public class AgentScheduleUpdateRequest : IReturn<AgentSchedule>
    {
        /// <summary>
        /// Maps field names to new values. Every value is a string, so numbers, flags and dates go
        /// as text for the service to convert.
        /// </summary>
        [ApiMemberAttribute(Name = "Patch", DataType = "Dictionary<string,string>", IsRequired = true, Description = "Patch dictionary of changes.")]
        public Dictionary<string, string> Patch { get; set; }
    }


    /// <summary>
    /// This separate path under /once creates a single-run schedule from the agent id alone. The
    /// request has no run date or repeat fields, so those values cannot come from the caller.
    /// </summary>
    [Route("/settings/agent/schedule/once", "PUT", Summary="Insert a schedule that runs once")]
	[ApiAttribute(Description = "Insert run it once agent schedule")]
    public class AgentScheduleInsertRunOnce : IReturn<AgentSchedule>
	{
		[ApiMemberAttribute(Name = "AgentId", DataType = "integer", Format = "int32", IsRequired = true)]
		public int AgentId { get; set; }
    }

    /// <summary>
    /// IReturn&lt;bool&gt; gives typed clients a plain true or false result instead of the deleted
    /// schedule.
    /// </summary>
    [Route("/settings/agent/schedule", "DELETE", Summary="Delete agent schedule")]
    [ApiAttribute(Description = "Delete agent schedule")]
    public class AgentScheduleDeleteRequest : IReturn<bool>
    {
        [ApiMemberAttribute(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, Description = "Id of the agent.")]
        public int Id { get; set; }
    }


    /// <summary>
    /// API method - load specific Agent Parameter
    /// </summary>
    [Route("/settings/agent/parameter", "GET", Summary="Get specific agent parameter")]
    [ApiAttribute(Description = "Get specific agent parameter")]
    public class AgentParameterRequest : IReturn<AgentParameter>
    {
        /// <summary>
        /// Loads one parameter by its own id, whereas AgentParametersRequest below takes an agent
        /// id.
        /// </summary>
        [ApiMemberAttribute(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, Description = "Id of the agent parameter.")]
        public int Id { get; set; }
    }


    /// <summary>
    /// API method - load all Agent Parameters for an Agent
    /// </summary>
    [Route("/settings/agent/parameters", "GET", Summary="Get parameters for agent")]
    [ApiAttribute(Description = "Get agent parameters")]
    public class AgentParametersRequest : IReturn<List<AgentParameterVisualization>>
    {
        /// <summary>
        /// Returns AgentParameterVisualization items rather than AgentParameter, so the list and
        /// the single read give different shapes.
        /// </summary>
        [ApiMemberAttribute(Name = "AgentId", DataType = "integer", Format = "int32", IsRequired = true, Description = "Agent id to load parameters for.")]
        public int AgentId { get; set; }
    }

    /// <summary>
    /// Like the schedule update, it carries only a Patch dictionary, and it returns an
    /// AgentParameter.
    /// </summary>
    [Route("/settings/agent/parameter", "PATCH", Summary = "Update agent parameter. Only ParameterValue can be changed.")]
    [ApiAttribute(Description = "Update agent parameter")]
    public class AgentParameterUpdateRequest : IReturn<AgentParameter>
    {
        /// <summary>
        /// Keys and values are both strings, so ParameterValue is sent as text whatever its
        /// underlying type.
        /// </summary>
        [ApiMemberAttribute(Name = "Patch", IsRequired = true, DataType = "Dictionary<string,string>", Description = "Patch dictionary of changes.")]
        public Dictionary<string, string> Patch { get; set; }
    }

    // ------------------ AgentSetupService ------------------

    /// <summary>
	/// API method - load a specific Agent setup
	/// </summary>
	[Route("/settings/agentsetup", "GET", Summary="Get a single Agent setup")]
    [ApiAttribute(Description = "Get a single Agent setup")]
    public class AgentSetupRequest : IReturn<AgentSetup>
    {
        /// <summary>
        /// Id of the setup to get
        /// </summary>
        [ApiMemberAttribute(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, Description = "Id to load.")]
        public int Id { get; set; }
    }



    /// <summary>
    /// API method - load Agent Setups
    /// </summary>
    [Route("/settings/agentsetups", "GET", Summary="Get all Agent setups")]
    [ApiAttribute(Description = "Get all Agent setup")]
    public class AgentSetupsRequest : IReturn<List<AgentSetup>>
    {
        /// <summary>
        /// Filter
        /// </summary>
        [ApiMemberAttribute(Name = "Ready", DataType = "boolean", IsRequired = false, Description = "Filter on ready flag.")]
        public bool? Ready { get; set; }

        /// <summary>
        /// Filter
        /// </summary>
        [ApiMemberAttribute(Name = "Internal", DataType = "boolean", IsRequired = false, Description = "Filter on internal flag.")]
        public bool? Internal { get; set; }
    }

    /// <summary>
    /// Takes no input; the route and verb alone select this call, and the response is a list of
    /// setup views.
    /// </summary>
    [Route("/settings/conversationsandnotifications", "GET", Summary="Get all conversations and notifications setup view")]
	[ApiAttribute(Description = "Get all conversations and notifications setup view")]
    public class ConversationsAndNotificationsSetupRequest : IReturn<List<ConversationsAndNotificationsSetup>>
	{
		/// <summary>
		/// Nothing needed currently
		/// </summary>
	}

	/// <summary>
	/// One notification process is selected by the ReferenceType integer, and the only result is a
	/// bool.
	/// </summary>
	[Route("/settings/conversationsandnotifications/runcurrentnotification", "POST", Summary="Run current notification setup")]
    [ApiAttribute(Description = "Run current notification setup")]
    public class ConversationsAndNotificationsRunCurrentNotificationProcessRequest : IReturn<bool>
	{
        /// <summary>
        /// Reference type of the notification
        /// </summary>
        [ApiMemberAttribute(Name = "ReferenceType", DataType = "integer", Format = "int32", IsRequired = true, Description = "Reference type of the notification")]
        public int ReferenceType { get; set; }
    }

	/// <summary>
	/// The body is empty, so posting to this path is the whole request; the bool result is the only
	/// feedback.
	/// </summary>
	[Route("/settings/conversationsandnotifications/runallnotifications", "POST", Summary="Run all notification processes")]
	[ApiAttribute(Description = "Run all notification processes")]
    public class ConversationsAndNotificationsRunAllNotificationProcessesRequest : IReturn<bool>
	{
		/// <summary>
		/// Nothing needed currently
		/// </summary>
	}

	/// <summary>
	/// The day and week variants differ only in path, so the age cutoff is chosen by which route is
	/// called, not by a field.
	/// </summary>
	[Route("/settings/conversationsandnotifications/removewarningsday", "POST", Summary="Remove warnings older than 1 day")]
	[ApiAttribute(Description = "Remove warnings older than 1 day")]
    public class ConversationsAndNotificationsRemoveWarningsDayRequest : IReturn<bool>
	{
		/// <summary>
		/// Nothing needed currently
		/// </summary>
	}

	[Route("/settings/conversationsandnotifications/removewarningsweek", "POST", Summary="Remove warnings older than 1 week")]
	[ApiAttribute(Description = "Remove warnings older than 1 week")]
    public class ConversationsAndNotificationsRemoveWarningsWeekRequest : IReturn<bool>
	{
		/// <summary>
		/// Nothing needed currently
		/// </summary>
	}

	/// <summary>
	/// Carries no filter field, so the call covers warnings of any age.
	/// </summary>
	[Route("/settings/conversationsandnotifications/removeallwarnings", "POST", Summary="Remove all warnings")]
	[ApiAttribute(Description = "Remove all warnings")]
    public class ConversationsAndNotificationsRemoveAllWarningsRequest : IReturn<bool>
	{
		/// <summary>
		/// Nothing needed currently
		/// </summary>
	}

	/// <summary>
	/// Both fields are non-nullable, so an omitted ReferenceType arrives as 0 and an omitted
	/// Activate as false.
	/// </summary>
	[Route("/settings/conversationsandnotifications/removeallwarnings", "POST", Summary="Activate/Deactivate a notification setup.")]
	[ApiAttribute(Description = "Activate/Deactivate a notification setup.")]
    public class ConversationsAndNotificationsSetupActiveRequest : IReturn<bool>
	{
        /// <summary>
        /// Reference type of the notification
        /// </summary>
        [ApiMemberAttribute(Name = "ReferenceType", DataType = "integer", Format = "int32", IsRequired = true, Description = "Reference type of the notification")]
        public int ReferenceType { get; set; }

        /// <summary>
        /// Whether to activate or deactivate the notification
        /// </summary>
        [ApiMemberAttribute(Name = "Activate", DataType = "boolean", IsRequired = true, Description = "Whether to activate or deactivate the notification.")]
        public bool Activate { get; set; }
    }

    /// <summary>
    /// API method - load logs for one or more agents
    /// </summary>
    [Route("/settings/agentlog", "GET", Summary="Get the log for one or more agents")]
    [ApiAttribute(Description = "Get the log for one or more agents")]
    public class AgentLogRequest : IReturn<List<AgentLogVisualization>>
    {
        /// <summary>
        /// The agent and the inclusive run-time range (UTC) as 031's AgentService reads the log of one agent.
        /// </summary>
        [ApiMemberAttribute(Name = "AgentId", DataType = "integer", Format = "int32", ParameterType = "Body", IsRequired = false, Description = "Id of the agent whose log is requested.")]
        public int AgentId { get; set; }

        /// <summary>
        /// Optional but not nullable, so an omitted FromDateUtc binds as DateTime.MinValue, the
        /// earliest value DateTime can hold.
        /// </summary>
        [ApiMemberAttribute(Name = "FromDateUtc", DataType = "string", Format = "date-time", ParameterType = "Body", IsRequired = false, Description = "Earliest log time (UTC).")]
        public DateTime FromDateUtc { get; set; }

        /// <summary>
        /// The same default applies here: an omitted ToDateUtc is DateTime.MinValue, which lies
        /// before any FromDateUtc that was sent.
        /// </summary>
        [ApiMemberAttribute(Name = "ToDateUtc", DataType = "string", Format = "date-time", ParameterType = "Body", IsRequired = false, Description = "Latest log time (UTC).")]
        public DateTime ToDateUtc { get; set; }

        /// <summary>
        /// This is the only field marked required, but being non-nullable, a request without it
        /// still carries DateTime.MinValue.
        /// </summary>
        [ApiMemberAttribute(Name = "FromDate", DataType = "string", Format = "date-time", ParameterType = "Body", IsRequired = true, Description = "Earliest run date.")]
        public DateTime FromDate { get; set; }

        /// <summary>
        /// Unlike ToDateUtc, this is nullable, so a missing upper run date stays null instead of
        /// becoming a default date.
        /// </summary>
        [ApiMemberAttribute(Name = "ToDate", DataType = "string", Format = "date-time", ParameterType = "Body", IsRequired = false, Description = "Latest run date.")]
        public DateTime? ToDate { get; set; }

        /// <summary>
        /// Null and 0 are different values here, so a caller who sends 0 does not get the unset
        /// case.
        /// </summary>
        [ApiMemberAttribute(Name = "MaxResultLength", DataType = "integer", Format = "int32", ParameterType = "Body", IsRequired = false, Description = "Max number of statistics loaded. If not provided it will default to 50.")]
        public int? MaxResultLength { get; set; }

        /// <summary>
        /// Lets one request cover several agents beside the single AgentId. When omitted, the list
        /// is null, not empty.
        /// </summary>
        [ApiMemberAttribute(Name = "AgentIds", DataType = "array", ParameterType = "Body", IsRequired = false, Description = "Ids of agents whose logs are requested.")] 
        public List<int> AgentIds { get; set; }

        /// <summary>
        /// A nullable int rather than a bool, so null is separate from every code; what each
        /// non-null code means is not defined in this class.
        /// </summary>
        [ApiMemberAttribute(Name = "FailedOrSuccessful", DataType = "integer", Format = "int32", ParameterType = "Body", IsRequired = false, Description = "Whether to get only logs for failed or successful agent runs.")]
        public int? FailedOrSuccessful { get; set; }

		/// <summary>
		/// An int of milliseconds tops out at 2,147,483,647 ms, about 24.8 days, so no longer span
		/// can be expressed.
		/// </summary>
		[ApiMemberAttribute(Name = "ExecutionTimeMs", DataType = "integer", Format = "int32", ParameterType = "Body", IsRequired = false, Description = "What time span the execution time should be in (in milliseconds).")]
		public int? ExecutionTimeMs { get; set; }

        /// <summary>
        /// Another nullable integer code like FailedOrSuccessful, so null and each code can be told
        /// apart.
        /// </summary>
        [ApiMemberAttribute(Name = "RunningOrNot", DataType = "integer", Format = "int32", ParameterType = "Body", IsRequired = false, Description = "Whether to get only logs for running or not running agents.")]
        public int? RunningOrNot { get; set; }
    }
}
