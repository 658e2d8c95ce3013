/*
 * GET request that lists price activity lines across all price headers of a job, with optional
 * query filters. Every filter property is nullable or a list without an initializer, so a filter
 * that is not sent arrives as null.
 */
using System;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
using ServiceStack;
using System.Collections.Generic;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Price
{
    [Route("/job/{Id}/price/activities", "GET", Summary = "Get all price line activities on a given job.")]
    public class JobPriceAllActivitiesRequest : IReturn<List<JobPriceActivity>>
    {
        [ApiMember(Name = "Id", Description = "The Job id to return records for", ParameterType = "Path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }

        /// <summary>
        /// Several status codes are sent in the query. An omitted parameter leaves this list null
        /// rather than empty, because the property has no initializer.
        /// </summary>
        [ApiMember(Name = "Status", Description = "Filter based on price quote status", ParameterType = "Query", DataType = "Int[]", IsRequired = false)]
        public List<int> Status { get; set; }

        [ApiMember(Name = "PhaseNumber", Description = "Filter based on line phase number", ParameterType = "Query", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? PhaseNumber { get; set; }

        [ApiMember(Name = "PriceId", Description = "Filter based on price id", ParameterType = "Query", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? PriceId { get; set; }

        /// <summary>
        /// The date is nullable, so a missing date stays null instead of becoming
        /// DateTime.MinValue.
        /// </summary>
        [ApiMember(Name = "Date", Description = "Filter PQ's up until this date", ParameterType = "Query", DataType = "string", Format = "date-time", IsRequired = false)]
        public DateTime? Date { get; set; }
    }
}
