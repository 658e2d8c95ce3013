using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Dimension;

namespace WorkBook.Shared.ServiceModel.Requests.Dimension
{
    /// <summary>
    /// Gets all dimensions for a reference, such as a job or a customer
    /// </summary>
    [Route("/Dimension/Values/{Key}/{Id}", Verbs = "GET", Summary = "Gets all dimension values for the combination of key and id")]
    public class DimensionValuesRequest : IReturn<DimensionValue>
    {
        /// <summary>
        /// The Reference Key the Id belongs to
        /// </summary>
        [ApiMember(ParameterType = "path", Description = "Reference Key for the dimension, this can be: 'Job'")]
        public DimensionReferenceKey Key { get; set; }
        /// <summary>
        /// The Reference Id to fetch dimensions for
        /// </summary>
        [ApiMember(Name = "Id", IsRequired = true, ParameterType = "path", Description = "Reference Id for the elements to get dimensions for")]
        public int Id { get; set; }
    }

    /// <summary>
    /// No Route or Restrict attribute, so it is publicly reachable through the predefined routes.
    /// It is the list form of DimensionValuesCheckRequest.
    /// </summary>
    public class DimensionValuesCheckMultiRequest : IReturn<bool>
    {
        /// <summary>
        /// Each wrapper describes one change; the result is a single bool for the whole batch.
        /// </summary>
        public List<DimensionValueChangeWrapper> Changes { get; set; }
    }

    /// <summary>
    /// Hidden from metadata. Changes are keyed by int, so each key can carry at most one change.
    /// </summary>
    [Restrict(VisibilityTo = RequestAttributes.None)]
    public class DimensionValuesCheckRequest : IReturn<bool>
    {
        /// <summary>
        /// A dictionary allows one change per key; adding the same key a second time throws, while
        /// assigning through the indexer replaces the earlier change.
        /// </summary>
        public Dictionary<int, DimensionValueChange> Changes { get; set; }
        /// <summary>
        /// Nullable, so the company may be left unset.
        /// </summary>
        public int? CompanyId { get; set; }
    }
}
