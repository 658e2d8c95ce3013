using ServiceStack;
using System;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Job;

namespace WorkBook.Shared.ServiceModel.Requests.Job
{
    /// <summary>
    /// Request dto used to update dimension values on Jobs.
    /// </summary>
    [Api("Update dimension values on job")]
    [Route("/job/dimension/update", "POST")]
    public class JobDimensionUpdateRequest : IReturn<bool>
    {
        /// <summary>
        /// Filter by company id.
        /// </summary>
        [ApiMember(Name = "CompanyId", ParameterType = "body", Description = "CompanyId of jobs you like to update",
            DataType = "integer", Format = "int32", IsRequired = true)]
        public int CompanyId { get; set; }

        /// <summary>
        /// List of job status ids.
        /// </summary>
        [ApiMember(Name = "JobStatus", ParameterType = "body", Description = "A list of job status ids to be sorted on, see enum 33",
            DataType = "array", IsRequired = true)]
        public List<int> JobStatus { get; set; }

        /// <summary>
        /// Filter by customer id.
        /// </summary>
        [ApiMember(Name = "CustomerId", ParameterType = "body", Description = "CustomerId of jobs you like to update",
            DataType = "integer", Format = "int32", IsRequired = false)]
        public int? CustomerId { get; set; }

        /// <summary>
        /// Filter by estimated end date from.
        /// </summary>
        [ApiMember(Name = "EndDateFrom", ParameterType = "body", Description = "Starting date of jobs you like to update",
            DataType = "string", Format = "date-time", IsRequired = false)]
        public DateTime? EndDateFrom { get; set; }

        /// <summary>
        /// Filter by estimated end date to.
        /// </summary>
        [ApiMember(Name = "EndDateTo", ParameterType = "body", Description = "Ending date of jobs you like to update",
            DataType = "string", Format = "date-time", IsRequired = false)]
        public DateTime? EndDateTo { get; set; }

        /// <summary>
        /// Optional JobId to update.
        /// </summary>
        [ApiMember(Name = "JobId", ParameterType = "body", Description = "JobId you like to update/ if not send all jobs matching filter would be updated",
            DataType = "integer", Format = "int32", IsRequired = false)]
        public int? JobId { get; set; }

        /// <summary>
        /// Dimension number to update
        /// </summary>
        [ApiMember(Name = "DimensionNumber", ParameterType = "body", Description = "DimensionNumber you like to update",
            DataType = "integer", Format = "int32", IsRequired = false)]
        public int? DimensionNumber { get; set; }

        /// <summary>
        /// Dimension value Id.
        /// </summary>
        [ApiMember(Name = "DimensionDetailId", ParameterType = "body", Description = "Set specific dimension value (if blank Company/Customer defaults will be applied)",
            DataType = "integer", Format = "int32", IsRequired = false)]
        public int? DimensionDetailId { get; set; }

        /// <summary>
        /// Check to see if dimension value exist in a list
        /// </summary>
        [ApiMember(Name = "DimensionRestrictDetailId", ParameterType = "body", Description = "Restrict to this dimension value",
            DataType = "integer", Format = "int32", IsRequired = false)]
        public int? DimensionRestrictDetailId { get; set; }

        /// <summary>
        /// Overwrite existing dimension value.
        /// </summary>
        [ApiMember(Name = "OverwriteExistingDimensionValue", ParameterType = "body", Description = "Overwrite existing dimension value on job",
            DataType = "boolean", IsRequired = false)]
        public bool? OverwriteExistingDimensionValue { get; set; }

        /// <summary>
        /// Overwrite existing dimension value if it's not default value
        /// </summary>
        [ApiMember(Name = "RemoveExistingDimensionValueIfNotDefault", ParameterType = "body", Description = "Remove existing dimension value if not default",
            DataType = "boolean", IsRequired = false)]
        public bool? RemoveExistingDimensionValueIfNotDefault { get; set; }

        /// <summary>
        /// Filter by dimension number.
        /// </summary>
        [ApiMember(Name = "FilterDimensionNumber", ParameterType = "body", Description = "Restrict update by other dimension number",
            DataType = "integer", Format = "int32", IsRequired = false)]
        public int? FilterDimensionNumber { get; set; }

        /// <summary>
        /// Filter by dimension value id.
        /// </summary>
        [ApiMember(Name = "FilterDimensionDetailId", ParameterType = "body", Description = "Restrict update by other dimension value",
            DataType = "integer", Format = "int32", IsRequired = false)]
        public int? FilterDimensionDetailId { get; set; }
    }
}
