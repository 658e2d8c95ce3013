/*
 * Declares ServiceStack request types for reading dimension structures; each names its reply type
 * through IReturn, which typed clients use to deserialize the response. The two routed GET
 * requests are public, while the three Restrict-marked types are left out of the generated
 * metadata listings.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Dimension;

namespace WorkBook.Shared.ServiceModel.Requests.Dimension
{
    /// <summary>
    /// Gets all the dimension types and their configurations
    /// </summary>
    [Route("/Dimension/Structures", Verbs = "GET", Summary = "Gets all the configured dimensions in the system")]
    public class AllDimensionStructuresRequest : IReturn<List<DimensionStructure>>
    {
        /// <summary>
        /// The reference key to fetch all configured dimensions for. Optional
        /// </summary>
        [ApiMember(Description = "Filter based on reference.")]
        public DimensionReferenceKey? ReferenceKey { get; set; }
    }

    /// <summary>
    /// Get a specific dimension structure
    /// </summary>
    [Route("/Dimension/Structure/{Id}", Verbs = "GET", Summary = "Gets a single configured dimension")]
    public class DimensionStructureRequest : IReturn<DimensionStructure>
    {
        /// <summary>
        /// Bound from the {Id} segment of the route path.
        /// </summary>
        public int Id { get; set; }
    }

    /// <summary>
    /// VisibilityTo None only hides the type from metadata pages; no AccessTo limit is set here.
    /// </summary>
    [Restrict(VisibilityTo = RequestAttributes.None)]
    public class DimensionStructureInternalRequest : IReturn<List<DimensionStructure>>
    {
        public DimensionReferenceConfiguration DimensionConfiguration { get; set; }
        public bool OnlyOptional { get; set; }
    }

    [Restrict(VisibilityTo = RequestAttributes.None)]
    public class DimensionReferenceConfigurationsRequest : IReturn<List<DimensionReferenceConfiguration>>
    {
    }

    [Restrict(VisibilityTo = RequestAttributes.None)]
    public class DimensionReferenceConfigurationRequest : IReturn<DimensionReferenceConfiguration>
    {
        /// <summary>
        /// Nullable, so the request can omit the key.
        /// </summary>
        public DimensionReferenceKey? Id { get; set; }
    }
}
