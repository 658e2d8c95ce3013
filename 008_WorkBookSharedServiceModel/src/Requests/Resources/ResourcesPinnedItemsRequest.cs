/*
 * Request objects for a user's pinned items: list them, pin one, and unpin one or all. An item is
 * pinned by a reference id together with a reference type, and the pinned record then gets its own
 * id, which the unpin request uses.
 */
using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.Requests.Resources
{
    /// <summary>
    /// No parameters; per its summary, the list is for the current user.
    /// </summary>
    [Route("/resource/all/pinned", "GET", Summary = "Get a list of all pinned items for a user.")]
    public class ResourcePinnedItemsRequest : IReturn<List<ResourcePinnedItems>>
    {

    }

    /// <summary>
    /// The reply is the pinned record, which carries the id that ResourceUnpinItemRequest later
    /// needs.
    /// </summary>
    [Route("/resource/pinitem", "PUT", Summary = "Pin a new item.")]
    public class ResourcePinItemRequest : IReturn<ResourcePinnedItems>
    {
        /// <summary>
        /// The reference id means something only together with ReferenceType.
        /// </summary>
        [ApiMember(
            Name = "ReferenceId",
            ParameterType = "body",
            DataType = "integer",
            Format = "int32",
            IsRequired = true,
            Description = "The reference id of the pinned item."
            )]
        public int ReferenceId { get; set; }

        /// <summary>
        /// An int with no enum, so the accepted values are set by the service, not by this type.
        /// </summary>
        [ApiMember(
            Name = "ReferenceType",
            ParameterType = "body",
            DataType = "integer",
            Format = "int32",
            IsRequired = true,
            Description = "The reference type of the pinned item."
            )]
        public int ReferenceType { get; set; }
    }

    /// <summary>
    /// The bool reply reports the outcome of the unpin.
    /// </summary>
    [Route("/resource/unpinitem", "DELETE", Summary = "Unpin an item.")]
    public class ResourceUnpinItemRequest : IReturn<bool>
    {
        /// <summary>
        /// The id of the pinned record, not the ReferenceId used when pinning.
        /// </summary>
        [ApiMember(
            Name = "Id",
            ParameterType = "body",
            DataType = "integer",
            Format = "int32",
            IsRequired = true,
            Description = "The id of the pinned item."
            )]
        public int Id { get; set; }

        /// <summary>
        /// Nullable, so a client can leave it out; per its description, true removes every pinned
        /// item of the current user.
        /// </summary>
        [ApiMember(
            Name = "DeleteAll",
            ParameterType = "body",
            DataType = "boolean",
            IsRequired = false,
            Description = "When true, removes all pinned items for the current user."
            )]
        public bool? DeleteAll { get; set; }
    }

}
