/*
 * GET request listing jobs whose close date is outdated, returned as an IEnumerable of
 * FollowUpJobOutdatedCloseDate, with four optional query filters that stay null when absent.
 */
using System;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.FollowUp;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.FollowUp
{
	[Route("/FollowUp/outdatedjobs", "GET", Summary = "Jobs with outdated close date follow-up list")]
	public class FollowUpOutdatedJobsRequest : IReturn<IEnumerable<FollowUpJobOutdatedCloseDate>>
    {
        /// <summary>
        /// These ApiMember names contain spaces and differ from the property names; ServiceStack
        /// binds query values by property name, so clients send ResponsibleId, EndDate, JobStatus
        /// and JournalNumber.
        /// </summary>
        [ApiMember(Name = "Responsible Id", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false, Description = "Id")]
        public Int32? ResponsibleId { get; set; }

        [ApiMember(Name = "Job close date", ParameterType = "query", DataType = "string", Format = "date-time", IsRequired = false, Description = "Id")]
        public DateTime? EndDate { get; set; }

        /// <summary>
        /// A list of status ids that is null when the query carries none, so code reading it must
        /// handle null as well as an empty list.
        /// </summary>
        [ApiMember(Name = "Job status", ParameterType = "query", DataType = "Array", IsRequired = false, Description = "Id")]
        public List<int> JobStatus { get; set; }

        [ApiMember(Name = "Journal Number", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false, Description = "Id")]
        public Int32? JournalNumber { get; set; }
    }
}
