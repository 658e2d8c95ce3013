// using WorkBook.Services.Authorisations; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Exceptions;
namespace WorkBook.Shared.ServiceModel.Requests.Resources
{
    /// <summary>
    /// Hidden from metadata. It bundles several ResourceRequest items into one call that returns a
    /// single List&lt;Resource&gt;, and AccessResourceId is nullable so it can be left unset.
    /// </summary>
    [Restrict(VisibilityTo = RequestAttributes.None)]
    public class ResourceRequestInternal : IReturn<List<Resource>>
    {
        public ResourceRequest[] Requests { get; set; }
        public bool IgnoreUserAccess { get; set; }
        public int? AccessResourceId { get; set; }
    }

    #region updating protocol
    /// <summary>
    /// A plain id and type pair held in public fields; ResourcesUpdatedChannelRequestInternal sends
    /// arrays of these.
    /// </summary>
    [System.ComponentModel.Description("NoTest")]
    [DatabaseTable(false)]
    public class ResourceUpdated
    {
        public int Id;
        public int ResourceTypeId;
    }
    #endregion

    #region Access dependency

    /// <summary>
    /// Request to delete all favourites pinned on a resource
    /// </summary>
    [Restrict(VisibilityTo = RequestAttributes.None)]
    public class DeleteAllResourceFavoritesInternalRequest : IReturn<bool>
    {
        public int ResourceId;
        /// <summary>
        /// Nullable, so an unset value can be told apart from false.
        /// </summary>
        public bool? SkipNotifyResourceId;
    }

    #endregion

}
