using System;
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Task;

namespace WorkBook.Shared.ServiceModel.Requests.Task
{
   /// <summary>
	/// Update an exsisting task, setting all added properties
	/// </summary>
 	[Route("/task", "PATCH")]
    [OpenApiExport]
	public class TaskPatchRequest : IReturn<DTO.Task.Task>
	{
        /// <summary>
        /// A dictionary containing the properties that should be updated and their new values
        /// </summary>
	    public Dictionary<string, string> Patch { get; set; }

        /// <summary>
        /// Ignore if the start date does not fall after the preceding task's end date
        /// </summary>
        [Obsolete("Is deprected from version 13.0")]
	    public bool IgnorePredecessor { get; set; }
	}

    /// <summary>
    /// Should only be compiled into dlls in scorpio core
    /// </summary>
    [Restrict(VisibilityTo = RequestAttributes.None)]
    public class TaskPatchInternalRequest : IReturn<DTO.Task.Task>
    {
        /// <summary>
        /// A dictionary containing the properties that should be updated and their new values
        /// </summary>
        public Dictionary<string, string> Patch { get; set; }

        /// <summary>
        /// Ignore if the start date does not fall after the preceding task's end date
        /// </summary>
        [Obsolete("Is deprected from version 13.0")]
        public bool IgnorePredecessor { get; set; }

        /// <summary>
        /// Allows to edit PlanExternal tasks
        /// </summary>
        public bool AllowEditExternal { get; set; }

        /// <summary>
        /// Passed only from ticket internal
        /// </summary>
        public int? TicketOpenNewAssignedResource { get; set; }

        /// <summary>
        /// Lets an in-process caller bypass the access check; with it set, ReturnData decides
        /// whether the updated task is returned.
        /// </summary>
        public bool? SkipAccessCheck { get; set; }

        /// <summary>
        /// This can only be used together with SkipAccessChek! This should normally be false, as no data would be returned.
        /// Use only when needed as it as an impact on performance.
        /// </summary>
        public bool? ReturnData { get; set; }

        /// <summary>
        /// When several changes have been done, skip calculating automatic capacity for each individual tasks, and do it on end after all changes have made. As it may impact performance.
        /// </summary>
        public bool? SkipRunAutomaticCapacityCalculation { get; set; }
    }
}
