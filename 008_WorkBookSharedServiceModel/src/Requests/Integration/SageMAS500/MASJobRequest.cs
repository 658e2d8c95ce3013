/*
 * Request DTO that ServiceStack binds from a POST to /integration/mas/job, carrying the keys that
 * identify one MAS job; the IReturn<MASJob> marker lets typed clients deserialize the reply as a
 * single MASJob.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Integration.SageMAS500;

namespace WorkBook.Shared.ServiceModel.Requests.Integration.SageMAS500
{
    [Route("/integration/mas/job", "POST")]
    public class MASJobRequest : IReturn<MASJob>
    {
        [ApiMember(Name = "Instance", DataType = "string", IsRequired = true)]
        public string Instance { get; set; }

        [ApiMember(Name = "Company", DataType = "string", IsRequired = true)]
        public string Company { get; set; }

        [ApiMember(Name = "Division", DataType = "string", IsRequired = true)]
        public string Division { get; set; }

        /// <summary>
        /// JobId is a non-nullable int, so an omitted value binds as 0 rather than null.
        /// </summary>
        [ApiMember(Name = "JobId", DataType = "integer", Format = "int32", IsRequired = true)]
        public int JobId { get; set; }

        [ApiMember(Name = "MASProjectId", DataType = "string", IsRequired = true)]
        public string MASProjectId { get; set; }
    }
}
