using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Dimension;

namespace WorkBook.Shared.ServiceModel.Requests.Dimension
{
    /// <summary>
    /// Retreive an dimension by id
    /// </summary>
    [Route("/dimension/{Id}", "GET", Summary = "Gets the configuration for a single dimension")]
    public class DimensionRequest : IReturn<ServiceModel.DTO.Dimension.Dimension>
    {
        /// <summary>
        /// The id of the dimension to load
        /// </summary>
        [ApiMember(Name = "Id", Description = "Dimension Id")]
        public int Id { get; set; }
    }

    /// <summary>
    /// Retreive all dimensions. 
    /// </summary>
    [Route("/dimensions", "GET", Summary = "Gets the configuration for all dimensions")]
    public class DimensionAllRequest : IReturn<List<ServiceModel.DTO.Dimension.Dimension>>
    {
        /// <summary>
        /// Dimensions with removed numbers will not be added to the list
        /// </summary>
        [ApiMember(ParameterType = "query", Description = "Exclude dimensions based on their dimension numbers.", IsRequired = false)]
        public int[] ExcludedDimensionNumbers { get; set; }
    }

    /// <summary>
    /// Patch a dimension
    /// </summary>
    [OpenApiExport]
    [Route("/dimensions", "Patch", Summary = "Update a dimensions")]
    public class DimensionPatchRequest : IReturn<ServiceModel.DTO.Dimension.Dimension>
    {
        /// <summary>
        /// A patch object. Member names must match the dimension structure
        /// </summary>
        [ApiMember(Name = "Patch", DataType = "object", Description = "Patch fields", ParameterType = "body", IsRequired = true)]
        public Dictionary<string, string> Patch { get; set; }
    }
}
