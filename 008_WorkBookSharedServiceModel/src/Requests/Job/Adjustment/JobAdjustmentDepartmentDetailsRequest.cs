/*
 * GET request for the department details visualization of one job, returned as a
 * List<JobAdjustmentDepartmentDetailsVisualization>; JobId binds from the path, while Date and
 * AdjustmentId come from the query string.
 */
using System;
using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Job.Adjustment;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Adjustment
{
    [Route("/job/{JobId}/adjustment/visualization/departmentdetails", "GET", Summary = "Get the jobs adjustment department details.")]
    public class JobAdjustmentDepartmentDetailsRequest : IReturn<List<JobAdjustmentDepartmentDetailsVisualization>>
    {
        [ApiMember(Name = "JobId", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "Path", Description = "Job id to return department details from")]
        public int JobId { get; set; }

        /// <summary>
        /// Date is a non-nullable DateTime, so if the query omits it the property keeps
        /// default(DateTime) instead of null.
        /// </summary>
        [ApiMember(Name = "Date", IsRequired = true, DataType = "string", Format = "date-time", ParameterType = "Query", Description = "The cut date to calculate based on.")]
        public DateTime Date { get; set; }

	    [ApiMember(Name = "AdjustmentId", DataType = "integer", Format = "int32", IsRequired = false, ParameterType = "Query", Description = "The adjustment id")]
	    public int? AdjustmentId { get; set; }
    }
}
