using System;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.Requests.Task
{
    using DTO.Task;

    /// <summary>
    /// Places a task after another task, moving it and subsequent tasks to a new order if need be
    /// </summary>
    [Route("/task/after", "PUT")]
    public class TaskInsertPositionRequest : TaskInsertRequest, IReturn<DTO.Task.Task>
    {
        /// <summary>
        /// The task number of the task the placed task should be place after.
        /// </summary>
        [ApiMember(Name = "AfterTaskNumber", IsRequired = false, DataType = "integer", Format = "int32", Description = "Task id the new created task should be placed after")]
        public int? AfterTaskNumber { get; set; }
    }

    /// <summary>
    /// gets the first work date for a task
    /// </summary>
    [Restrict(VisibilityTo = RequestAttributes.None, AccessTo = RequestAttributes.InProcess)]
    public class TaskFirstWorkDateInternalRequest : IReturn<DateTime>
    {
        /// <summary>
        /// Task id to use for off days
        /// </summary>
        public int TaskId { get; set; }
        /// <summary>
        /// the date the start or end date should be calculated from
        /// </summary>
        public DateTime Date { get; set; }
        /// <summary>
        /// the number of working days from the start date. Negative values is count up to the date
        /// </summary>
        public int WorkDays { get; set; }
        /// <summary>
        /// allows calcualtions over off days 
        /// </summary>
        public bool AllowUseOffDays { get; set; }
        /// <summary>
        /// Get the first date prior to date instead
        /// </summary>
        public bool? Reverse { get; set; }
    }

    /// <summary>
    /// gets the first work date for a company
    /// </summary>
    [Restrict(VisibilityTo = RequestAttributes.None, AccessTo = RequestAttributes.InProcess)]
    public class CompanyFirstWorkDateInternalRequest : IReturn<DateTime>
    {
        /// <summary>
        /// Company id to use for off days
        /// </summary>
        public int CompanyId { get; set; }
        /// <summary>
        /// the date the start or end date should be calculated from
        /// </summary>
        public DateTime Date { get; set; }
        /// <summary>
        /// the number of working days from the start date. Negative values is count up to the date
        /// </summary>
        public int WorkDays { get; set; }
        /// <summary>
        /// allows calcualtions over off days 
        /// </summary>
        public bool AllowUseOffDays { get; set; }
        /// <summary>
        /// Get the first date prior to date instead
        /// </summary>
        public bool? Reverse { get; set; }
    }

    /// <summary>
    /// Counts workdays for an employee
    /// </summary>
    [Restrict(VisibilityTo = RequestAttributes.None, AccessTo = RequestAttributes.InProcess)]
    public class EmployeeCountWorkDaysInternalRequest : IReturn<int>
    {
        /// <summary>
        /// employee id to use for off days
        /// </summary>
        public int EmployeeId { get; set; }

        /// <summary>
        /// Start date of range to count
        /// </summary>
        public DateTime StartDate { get; set; }

        /// <summary>
        /// End date of range to count
        /// </summary>
        public DateTime EndDate { get; set; }

        /// <summary>
        /// allows calcualtions over off days 
        /// </summary>
        public bool AllowUseOffDays { get; set; }
    }

    /// <summary>
    /// Counts workdays for a task
    /// </summary>
    [Restrict(VisibilityTo = RequestAttributes.None, AccessTo = RequestAttributes.InProcess)]
    public class TaskCountWorkDaysInternalRequest : IReturn<int>
    {
        /// <summary>
        /// Task id to use for off days
        /// </summary>
        public int TaskId { get; set; }

        /// <summary>
        /// Start date of range to count
        /// </summary>
        public DateTime StartDate { get; set; }

        /// <summary>
        /// End date of range to count
        /// </summary>
        public DateTime EndDate { get; set; }

        /// <summary>
        /// allows calcualtions over off days 
        /// </summary>
        public bool AllowUseOffDays { get; set; }
    }

    /// <summary>
    /// Counts workdays for a company
    /// </summary>
    [Restrict(VisibilityTo = RequestAttributes.None, AccessTo = RequestAttributes.InProcess)]
    public class CompanyCountWorkDaysInternalRequest : IReturn<int>
    {
        /// <summary>
        /// Employee company id
        /// </summary>
        public int CompanyId { get; set; }

        /// <summary>
        /// Start date of range to count
        /// </summary>
        public DateTime StartDate { get; set; }

        /// <summary>
        /// End date of range to count
        /// </summary>
        public DateTime EndDate { get; set; }

        /// <summary>
        /// allows calcualtions over off days 
        /// </summary>
        public bool AllowUseOffDays { get; set; }
    }
}
