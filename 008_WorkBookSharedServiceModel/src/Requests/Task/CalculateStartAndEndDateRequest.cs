using System;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Task;

namespace WorkBook.Shared.ServiceModel.Requests.Task
{
    /// <summary>
    /// Get expected start and end date
    /// </summary>
    [Route("/task/resource/{ResourceId}/calculatestartendday", "GET")]
    public class CalculateStartAndEndDateRequest : IReturn<TaskStartAndEndDateByHours>
    {

        /// <summary>
        /// The Id of the employee to calculate Start and End date from
        /// </summary>
        [ApiMember(Name = "ResourceId", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true, Description = "Id of the employee to calculate start and end date from.")]
        public int ResourceId { get; set; }

        /// <summary>
        /// Whether booking should be a createdbooking or planned booking
        /// </summary>
        [ApiMember(Name = "BookingLevel", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true, Description = "Booking level 0-7 Enum 375")]
        public int BookingLevel { get; set; }

        /// <summary>
        /// The Amount of hours to book
        /// </summary>
        [ApiMember(Name = "HoursToBook", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true, Description = "The amount of hours to book from the start date.")]
        public decimal HoursToBook { get; set; }

        /// <summary>
        /// The start date of the task in DateTime format
        /// </summary>
        [ApiMember(Name = "StartDate", ParameterType = "query", DataType = "string", Format = "date-time", IsRequired = true, Description = "When the task starts in DateTime format")]
        public DateTime StartDate { get; set; }

        /// <summary>
        /// The end date of the task in DateTime format
        /// </summary>
        [ApiMember(Name = "EndDate", ParameterType = "query", DataType = "string", Format = "date-time", IsRequired = true, Description = "When the task ends in DateTime format.")]
        public DateTime EndDate { get; set; }
    }
}
