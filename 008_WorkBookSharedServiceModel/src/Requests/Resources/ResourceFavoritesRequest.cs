/*
 * Request objects for reading favorite-resource entries: a filtered list, or one entry by its
 * record id. Both list filters are optional query values, so a client may send neither, either or
 * both.
 */
using ServiceStack;
using System.Collections.Generic;

using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.Requests.Resources
{
    /// <summary>
    /// Deprecated: Use ResourcesRequest, to get favorite resources instead.
    /// </summary>
    [OpenApiExport]
    [Route("/resource/favorites", "GET")]
    public class ResourceFavoritesRequest : IReturn<List<ResourceFavorite>>
    {
        /// <summary>
        /// Nullable so that a missing query value stays null instead of becoming 0; per its
        /// description, null means the current user.
        /// </summary>
        [ApiMember(
            Name = "OwnerResourceId",
            IsRequired = false,
            Description = "Get a list of favorite resources for this user. Defaults to current user if not supplied.",
            DataType = "integer",
            Format = "int32",
            ParameterType = "query"
        )]
        public int? OwnerResourceId { get; set; }

        /// <summary>
        /// When set, the description says the reply gives the record id that pairs this favorite
        /// with the current user.
        /// </summary>
        [ApiMember(
            Name = "FavoriteResourceId",
            IsRequired = false,
            Description = "Get the record id for this FavoriteResourceId and the current user.",
            DataType = "integer",
            Format = "int32",
            ParameterType = "query"
        )]
        public int? FavoriteResourceId { get; set; }
    }

    [Route("/resource/favorite/{Id}", "GET")]
    public class ResourceFavoriteRequest : IReturn<ResourceFavorite>
    {
        /// <summary>
        /// The route template fills Id from the {Id} path segment.
        /// </summary>
        [ApiMember(
            Name = "Id",
            IsRequired = true,
            Description = "Get a specific favorite resource entry.",
            DataType = "integer",
            Format = "int32",
            ParameterType = "query"
        )]
        public int Id { get; set; }
    }
}
