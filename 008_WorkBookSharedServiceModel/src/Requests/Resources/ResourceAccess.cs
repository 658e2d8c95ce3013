// using WorkBook.Services.Authorisations; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.Exceptions;
// using WorkBook.Shared.ServiceModel.Extensions; (namespace held by no part)

namespace WorkBook.Shared.ServiceModel.Requests.Resources
{
    /// <summary>
    /// Returns the subset of ResourceIds the caller may access; with ThrowOnNoAccess set the
    /// service raises instead of dropping ids.
    /// </summary>
    public class AccessFilterResourceIdsRequest : IReturn<List<int>>
    {
        /// <summary>
        /// List of resources to check.
        /// </summary>
        public List<int> ResourceIds { get; set; }
        /// <summary>
        /// Error check resource
        /// </summary>
        public bool ThrowOnNoAccess { get; set; }
        /// <summary>
        /// Set an alternative resource
        /// </summary>
        public int? AccessResourceId { get; set; }
    }

    /// <summary>
    /// Defaults to throwing on denial; set ThrowMessage false to get a false result instead.
    /// </summary>
    public class ResourceAccessCheckRequest : IReturn<GenericBoolResponse>
    {
        public int ResourceId { get; set; }
        public int? AccessResourceId { get; set; }
        public bool ThrowMessage { get; set; } = true;
    }
}
