/*
 * Declares setup requests for resource profile types. They list type references and profile types,
 * get or delete one reference by Id, and add the missing profile types for a resource. Ids bind
 * from the route path wherever the template names them.
 */
using WorkBook.Shared.ServiceModel.DTO.Resources;
namespace WorkBook.Shared.ServiceModel.Requests.Resources
{
    #region get list

    [Route("/resource/visualization/profiletype", "GET")]
    public class SetupResourceProfileTypesReferenceRequest : IReturn<List<SetupResourceProfileTypeReferenceDataVisualization>>
    {
        /// <summary>
        /// Not in the route template, so it arrives from the query string and stays null when
        /// omitted.
        /// </summary>
        [ApiMember(Name = "ResourceTypeId", DataType = "integer", Format = "int32", ParameterType = "path", Description = "the id of the resource type", IsRequired = false)]
        public int? ResourceTypeId { get; set; }
    }

    [Route("/resource/visualization/profiletypes", "GET", Summary = "Return all profile types.")]
    public class SetupResourceProfileTypesRequest : IReturn<List<SetupRessourceProfile>>
    {

    }

    #endregion

    #region get item

    /// <summary>
    /// GET and DELETE share this path and DTO, and both reply with a
    /// SetupResourceProfileTypeReferenceDataVisualization.
    /// </summary>
    [Route("/resource/visualization/profiletype/{Id}", "GET")]
    [Route("/resource/visualization/profiletype/{Id}", "DELETE")]
    public class SetupResourceProfileTypeReferenceRequest : IReturn<SetupResourceProfileTypeReferenceDataVisualization>
    {
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", ParameterType = "path", Description = "the Id of the record you want", IsRequired = true)]
        public int Id { get; set; }
    }

    #endregion

    #region 545: Update profiles add related resources adds all missing profiles for a resource

    /// <summary>
    /// {Id} is the resource id, and the reply lists ResourceProfile items.
    /// </summary>
    [Route("/resource/{Id}/profiletype/releatedresources", "PUT", Summary = "Inserts all of the missing profile types for the resource")]
    public class SetupResourceProfileAddRelatedTypes : IReturn<List<ResourceProfile>>
    {
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", ParameterType = "path", Description = "the Id of the selected resource", IsRequired = true)]
        public int Id { get; set; }
    }

    #endregion
}
