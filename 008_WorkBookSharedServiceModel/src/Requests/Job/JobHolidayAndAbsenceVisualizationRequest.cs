using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Job;

namespace WorkBook.Shared.ServiceModel.Requests.Job
{
    /// <summary>
    /// Request Model for Job Data Visualization Holiday And Absence
    /// </summary>
    [Route("/job/visualization/holidayandabsence", "GET", Summary = "Get jobs with customer type 5 and 6 (Holiday and absence)")]
    public class JobHolidayAndAbsenceVisualizationRequest : IReturn<List<JobHolidayAndAbsenceVisualization>>
    {
        /// <summary>
        /// Company Id
        /// </summary>
        [ApiMember(Name = "CompanyId", ParameterType = "path",
            DataType = "integer", Format = "int32", IsRequired = true,
            Description = "Company id")]
        public int CompanyId { get; set; }

        /// <summary>
        /// Job Id
        /// </summary>
        [ApiMember(Name = "JobId", ParameterType = "path",
            DataType = "integer", Format = "int32", IsRequired = false,
            Description = "Get specific job by id")]
        public int? JobId { get; set; }
    }
}
