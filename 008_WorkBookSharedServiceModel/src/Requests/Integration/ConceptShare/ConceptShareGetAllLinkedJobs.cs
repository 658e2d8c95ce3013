using System.Collections.Generic;
using ServiceStack;
namespace WorkBook.Shared.ServiceModel.Requests.Integration.ConceptShare
{
    /// <summary>
    /// Get a list of all jobs that are linked to ConceptShare projects
    /// </summary>
    [Route("/integration/conceptshare/settings/linkedjobs/", "GET", Summary = @"Get a list of all jobs that are linked to ConceptShare projects.")]
    public class ConceptShareGetAllLinkedJobs : IReturn<List<int>>
    {
        /// <summary>
        /// Id is marked required, but the route has no placeholder for it, so it must come from the
        /// query string or body.
        /// </summary>
        [ApiMember(Name = "Id", IsRequired = true, ParameterType = "Body", DataType = "integer", Format = "int32")]
        public int Id { get; set; }
    }
}
