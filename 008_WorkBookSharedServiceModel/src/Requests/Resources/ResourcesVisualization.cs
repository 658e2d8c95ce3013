/*
 * Declares two visualization requests for resource references: a list filtered by type ids, and a
 * single reference picked by type and reference id. Neither Route names a verb, so ServiceStack
 * matches them for any HTTP verb.
 */
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Resources.Visualization;
namespace WorkBook.Shared.ServiceModel.Requests.Resources
{

    #region get references
    [Route("/resource/visualization/references")]
    public class ResourceReferencesRequest : IReturn<List<ResourceReferencesVisualization>>
    {
        /// <summary>
        /// TypeIds is an array that does not appear in the path, so it comes from the body or query
        /// and stays null when absent.
        /// </summary>
        [ApiMember(Name = "TypeId", ParameterType = "body", Description = "Filter by typeid", DataType = "integer", Format = "int32", IsRequired = false)]
        public int[] TypeIds { get; set; }
    }

    #endregion

    #region get reference
    [Route("/resource/visualization/reference/{TypeId}/{ReferenceId}")]
    public class ResourceReferenceRequest : IReturn<ResourceReferencesVisualization>
    {
        [ApiMember(Name = "TypeId", ParameterType = "path", Description = "The reference type which is the parent of that reference.", DataType = "integer", Format = "int32", IsRequired = true)]
        public int TypeId { get; set; }
        [ApiMember(Name = "ReferenceId", ParameterType = "path", Description = "The reference id of the reference that you wish to get", DataType = "integer", Format = "int32", IsRequired = true)]
        public int ReferenceId { get; set; }
    }

    #endregion
}
