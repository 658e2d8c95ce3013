/*
 * DELETE request that removes one production status by id and names the ReplacementId status to
 * use instead; the reply is a bool.
 */
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Production
{
    [Route("/job/production/status/{Id}", Summary = "Delete a production status", Verbs = "DELETE")]
    public class JobProductionStatusDeleteRequest : IReturn<bool>
    {
        [ApiMember(Name = "Id", Description = "Id of the production status", ParameterType = "Path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }

        /// <summary>
        /// The value is required and not nullable, so a caller that omits it sends 0.
        /// </summary>
        [ApiMember(Name = "ReplacementId", Description = "Id of the production status to use instead of given product", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int ReplacementId { get; set; }
    }
}
