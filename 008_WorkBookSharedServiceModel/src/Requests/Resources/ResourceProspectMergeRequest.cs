using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Resources
{
    /// <summary>
    /// A request used for merging two prospects 
    /// </summary>
    [Route("/resource/prospect/merge", "POST", Summary = "Merge two custormers together", Verbs = "POST")]
    public class ResourceProspectMergeRequest : IReturnVoid
    {
        /// <summary>
        /// The Resource Id for the prospect that will be merged into ToProspectId
        /// </summary>
        [ApiMember(Name = "FromPospectId", Description = "Id for the prospect that will be merged to the ToProspectId", ParameterType = "Query", IsRequired = true, DataType = "integer", Format = "int32")]
        public int FromPospectId { get; set; }

        /// <summary>
        /// The Resource Id for the prospect that the FromProspectId will merge with.
        /// </summary>
        [ApiMember(Name = "ToProspectId", Description = "Id for the prospect that will be merged with the FromPospectId", ParameterType = "Query", IsRequired = true, DataType = "integer", Format = "int32")]
        public int ToProspectId { get; set; }
    }
}
