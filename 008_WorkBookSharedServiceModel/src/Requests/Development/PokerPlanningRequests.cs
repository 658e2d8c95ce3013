using System;
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Development;

namespace WorkBook.Shared.ServiceModel.Requests.Development
{
	/// <summary>
	///     Planning session task request
	/// </summary>
	[Route("/dev/poker/task/{SessionId}", "GET", Summary = "Get the list of tasks for the given planning session")]
	public class PokerPlanningSessionTasksRequest : IReturn<List<PokerTaskVisulization>>
	{
		/// <summary>
		///     Session id
		/// </summary>
		[ApiMember(IsRequired = true, DataType = "integer", Format ="int32", Name ="SessionId", Description ="The session id")]
		public Int32 SessionId { get; set; }

		/// <summary>
		/// Task status
		/// </summary>
		[ApiMember(IsRequired = false, DataType = "integer", Format = "int32", Name = "Status",
			Description = "10 - Pending, 30 - Skipped, 40 - Closed")]
		public Int32? Status { get; set; }
	}

	/// <summary>
	///     Insert planning session task request
	/// </summary>
	[Route("/dev/poker/task/{SessionId}", "PUT", Summary = "Add task to planning session")]
	public class PokerPlanningTaskInsertRequest : IReturn<PokerTask>
	{
		/// <summary>
		///     Session id
		/// </summary>
		[ApiMember(IsRequired = true, DataType = "integer", Format = "int32", Name = "SessionId", Description = "The session id")]
		public Int32 SessionId { get; set; }

		/// <summary>
		///     Task id
		/// </summary>
		[ApiMember(IsRequired = true, DataType = "integer", Format = "int32", Name = "TaskId", Description = "The task id")]
		public Int32 TaskId { get; set; }
	}

	/// <summary>
	///     Update a planning session task status request
	/// </summary>
	[Route("/dev/poker/task/{Id}", "POST", Summary = "Update the status a planning session task")]
	public class PokerPlanningTaskStatusChangeRequest : IReturn<PokerTask>
	{
		/// <summary>
		///     Id
		/// </summary>
		[ApiMember(IsRequired = true, DataType = "integer", Format = "int32", Name = "Id", Description = "The session task ID")]
		public Int32 Id { get; set; }

		/// <summary>
		/// Task status
		/// </summary>
		[ApiMember(IsRequired = false, DataType = "integer", Format = "int32", Name = "Status",
			Description = "10 - Pending, 30 - Skipped, 40 - Closed")]
		public Int32 Status { get; set; }

		/// <summary>
		/// Task estimate
		/// </summary>
		[ApiMember(Name ="Estimate", DataType ="number", Format ="decimal", IsRequired =true, Description ="The estimate")]
		public Decimal Estimate { get; set; }


		/// <summary>
		/// Task comment
		/// </summary>
		[ApiMember(Name = "Comment", DataType = "string", Format = "string", IsRequired = false, Description = "Comment (posted on the conversation)")]
		public String Comment { get; set; }
	}

	/// <summary>
	///     Delete a planning session task
	/// </summary>
	[Route("/dev/poker/task", "DELETE", Summary = "Deletes a task from the planning session")]
	public class PokerPlanningTaskDeleteRequest : IReturn<Boolean>
	{
		/// <summary>
		///     Id
		/// </summary>
		[ApiMember(IsRequired = true, DataType = "integer", Format = "int32", Name = "Id", Description = "The poker task id")]
		public Int32 Id { get; set; }
	}

	/// <summary>
	///     Planning session resource request
	/// </summary>
	[Route("/dev/poker/resource/{SessionId}", "GET", Summary = "Get the list of resources for the given planning session")]
	public class PokerPlanningSessionResourcesRequest : IReturn<List<PokerSessionResources>>
	{
		/// <summary>
		///     Session id
		/// </summary>
		[ApiMember(IsRequired = true, DataType = "integer", Format = "int32", Name = "SessionId", Description = "The session id")]
		public Int32 SessionId { get; set; }
	}

	/// <summary>
	///     Insert planning session resource request
	/// </summary>
	[Route("/dev/poker/resource/{SessionId}", "PUT", Summary = "Add resource to planning session")]
	public class PokerPlanningSessionResourceInsertRequest : IReturn<PokerSessionResources>
	{
		/// <summary>
		///     Session id
		/// </summary>
		[ApiMember(IsRequired = true, DataType = "integer", Format = "int32", Name = "SessionId", Description = "The session id")]
		public Int32 SessionId { get; set; }

		/// <summary>
		///     Resource id
		/// </summary>
		[ApiMember(IsRequired = true, DataType = "integer", Format = "int32", Name = "ResourceId", Description = "The resource id")]
		public Int32 ResourceId { get; set; }
	}

	/// <summary>
	///     Delete a planning session resource
	/// </summary>
	[Route("/dev/poker/resource", "DELETE", Summary = "Add resource to planning session")]
	public class PokerPlanningSessionResourceDeleteRequest : IReturn<Boolean>
	{
		/// <summary>
		///     Id
		/// </summary>
		[ApiMember(IsRequired = true, DataType = "integer", Format = "int32", Name = "Id", Description = "The poker resource id")]
		public Int32 Id { get; set; }
	}

	/// <summary>
	///     Insert planning session request
	/// </summary>
	[Route("/dev/poker/session", "POST", Summary = "Create poker session")]
	public class PokerPlanningInsertSessionRequest : IReturn<PokerSession>
	{
		/// <summary>
		///     Title
		/// </summary>
		public String Title { get; set; }

		/// <summary>
		/// Session status
		/// </summary>
		public Int32? Status { get; set; }

		/// <summary>
		///     Assigned govener resource id
		/// </summary>
		public Int32 ResponsibleResourceId { get; set; }

		/// <summary>
		/// Create date
		/// </summary>
		public DateTime? CreateDate { get; set; }
	}

	/// <summary>
	///     Update planning session request
	/// </summary>
	[Route("/dev/poker/session/{Id}", "PUT", Summary = "Update poker session")]
	public class PokerPlanningUpdateSessionRequest : IReturn<PokerSession>
	{
		/// <summary>
		///     Id
		/// </summary>
		public Int32 Id { get; set; }

		/// <summary>
		///     Title
		/// </summary>
		public String Title { get; set; }

		/// <summary>
		/// Session status
		/// </summary>
		public Int32? Status { get; set; }

		/// <summary>
		///     Assigned govener resource id
		/// </summary>
		public Int32 ResponsibleResourceId { get; set; }

		/// <summary>
		/// Create date
		/// </summary>
		public DateTime? CreateDate { get; set; }
	}


	/// <summary>
	///     Planning session request
	/// </summary>
	[Route("/dev/poker/sessions", "GET", Summary = "Get poker sessions")]
	public class PokerPlanningSessionRequest : IReturn<List<PokerSessionTaskVisualization>>
	{
	}

	/// <summary>
	///     Delete poker session request
	/// </summary>
	[Route("/dev/poker/session/{Id}", "DELETE", Summary = "Delete poker session")]
	public class PokerPlanningDeleteSessionRequest : IReturn<Boolean>
	{
		/// <summary>
		///     Id
		/// </summary>
		public Int32 Id { get; set; }
	}
}
