/*
 * Query DTO for GET /integration/mas/jobs whose reply is a List<MASJob>. Every property is
 * optional, and because each is a string or a nullable type, it stays null when the client leaves
 * it out. A handler can therefore tell an absent filter from a supplied one.
 */
using System;
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Integration.SageMAS500;

namespace WorkBook.Shared.ServiceModel.Requests.Integration.SageMAS500
{
    [Route("/integration/mas/jobs", "GET")]
    public class MASJobsRequest : IReturn<List<MASJob>>
    {
        [ApiMember(Name = "Instance", DataType = "string", IsRequired = false)]
        public string Instance { get; set; }

        [ApiMember(Name = "Company", DataType = "string", IsRequired = false)]
        public string Company { get; set; }

        [ApiMember(Name = "Division", DataType = "string", IsRequired = false)]
        public string Division { get; set; }

        [ApiMember(Name = "Customer", DataType = "string", IsRequired = false)]
        public string Customer { get; set; }

        [ApiMember(Name = "JobId", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? JobId { get; set; }
        /// <summary>
        /// Unlike the members above, this and the following ApiMember names use nameof, so renaming
        /// a property also renames its documented parameter.
        /// </summary>
        [ApiMember(Name = nameof(JobLabel), DataType = "string", IsRequired = false)]
        public string JobLabel { get; set; }
        [ApiMember(Name = nameof(CustomerId), DataType = "integer", Format = "int32", IsRequired = false)]
        public int? CustomerId { get; set; }
        /// <summary>
        /// LastUpdateDateFrom and LastUpdateDateTo are documented as date-time strings but bind to
        /// nullable DateTime, so each may be sent without the other.
        /// </summary>
        [ApiMember(Name = nameof(LastUpdateDateFrom), DataType = "string", Format = "date-time", IsRequired = false)]
        public DateTime? LastUpdateDateFrom { get; set; }
        [ApiMember(Name = nameof(LastUpdateDateTo), DataType = "string", Format = "date-time", IsRequired = false)]
        public DateTime? LastUpdateDateTo { get; set; }
    }
}
