/*
 * Request DTO for a PUT that inserts one application group and returns the created
 * ApplicationGroupStructure; every field is sent as a query parameter.
 */
using ServiceStack;

using WorkBook.Shared.ServiceModel.DTO.Core.Access;

namespace WorkBook.Shared.ServiceModel.Requests.Core.Access
{
    [Route( "/navigation/access/applicationgroup/", Verbs = "PUT", Summary = "Inserts a new application groups." )]
    public class ApplicationGroupStructurePutRequest : IReturn<ApplicationGroupStructure>
    {
        /// <summary>
        /// The name of the group.
        /// </summary>
        [ApiMember( Description = "The name of the group.", ParameterType = "query", DataType = "string", IsRequired = true )]
        public string Name { get; set; }

        /// <summary>
        /// Required and non-nullable, so a missing value binds as 0.
        /// </summary>
        [ApiMember( Description = "The parent of the group.", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true )]
        public int ParentId { get; set; }

        /// <summary>
        /// Optional; it stays null when the caller sends no sort position.
        /// </summary>
        [ApiMember( Description = "The sort index of the group.", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false )]
        public int? SortIndex { get; set; }

        /// <summary>
        /// Non-nullable, so an omitted flag binds as false and the group is not hidden.
        /// </summary>
        [ApiMember( Description = "Will hide the group.", ParameterType = "query", DataType = "boolean", IsRequired = false )]
        public bool Hidden { get; set; }
    }
}
