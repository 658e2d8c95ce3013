using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Integration.ConceptShare
{
    /// <summary>
    /// Delete a ConceptShare URL from a company reference
    /// </summary>
    [OpenApiExport]
    [Route("/integration/conceptshare/settings/deletecompanyurl", "DELETE", Summary = @"Delete a reference to ConceptShare URL and URL itself")]
    public class ConceptShareCompanyURLDeleteRequest : IReturn<bool>
    {
        /// <summary>
        /// The id of the company reference
        /// </summary>
        [ApiMember(Name = "Id", IsRequired = true, ParameterType = "body", DataType = "integer", Format ="int32")]
        public int Id { get; set; }
        
        /// <summary>
        /// Set to true if deletion of callbacks from ConceptShare should be skipped
        /// </summary>
        [ApiMember(Name = "SkipDeletionOfCallbacks", IsRequired = false, ParameterType = "body", DataType = "boolean", Description = "Set to true if deletion of ConceptShare callbacks automatically created should be skipped")]
        public bool? SkipDeletionOfCallbacks { get; set; }
    }
}
