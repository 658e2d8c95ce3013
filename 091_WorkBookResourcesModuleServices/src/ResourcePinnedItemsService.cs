/*
 * Manages the signed-in user's pinned items: listing them, pinning a new reference once, and
 * unpinning one pin or all of them. Every query is scoped to the session user's id as ResourceId,
 * so a user never lists, pins for or deletes another user's pins. Pinning inserts a row, pushes a
 * PinnedItemUpdated event to that user only, and then returns the stored row.
 */
using ServiceStack;
using System;
using System.Collections.Generic;
using System.Linq;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.RestEngine;
using ServiceStack.OrmLite;
using WorkBook.Shared.ServiceModel.Requests.Resources;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.Exceptions;

namespace WorkBook.Resources.Module.Services
{
    [Authenticate]
    public class ResourcePinnedItemsService : WorkBookService
    {
        public async Task<List<ResourcePinnedItems>> Get(ResourcePinnedItemsRequest request)
        {
            var query = Db.From<ResourcePinnedItems>().Where(x => x.ResourceId == UserSession.UserId);

            return await Db.SelectAsync(query);
        }

        public async Task<ResourcePinnedItems> Put(ResourcePinItemRequest request)
        {
            // A pin is identified by its reference id and type together with its owner. Different
            // users may pin the same reference, but each user may pin it only once.
            var query = Db.From<ResourcePinnedItems>()
                .Where(x => x.ReferenceId == request.ReferenceId
                && x.ReferenceType == request.ReferenceType
                && x.ResourceId == UserSession.UserId);

            if ((await Db.SelectAsync(query)).Count > 0)
            {
                throw new WorkBookMessageException("This item is already pinned.");
            }

            var resourcePinnedItems = new ResourcePinnedItems()
            {
                ReferenceId = request.ReferenceId,
                ReferenceType = request.ReferenceType,
                ResourceId = UserSession.UserId
            };

            // selectIdentity makes the insert return the new row's generated id. That id goes into
            // the event payload and is used to read the stored row back.
            var id = (int)await Db.InsertAsync(resourcePinnedItems, selectIdentity: true);

            this.SendToUser(UserSession.UserId,
                    "PinnedItemUpdated",
                    new
                    {
                        Id = id,
                        ReferenceType = request.ReferenceType,
                        ReferenceId = request.ReferenceId,
                        EventType = "Insert"
                    });

            return await Db.SingleByIdAsync<ResourcePinnedItems>(id);
        }

        public async Task<bool> Delete(ResourceUnpinItemRequest request)
        {
            if (request == null)
            {
                throw new WorkBookMessageException("Request is null");
            }

            // A null DeleteAll counts as false, so only an explicit true clears all of the user's
            // pins.
            if (request.DeleteAll.GetValueOrDefault())
            {
                var query = Db.From<ResourcePinnedItems>().Where(x => x.ResourceId == UserSession.UserId);
                await Db.DeleteAsync(query);
            }
            else
            {
                var pinnedItem = await Db.SingleByIdAsync<ResourcePinnedItems>(request.Id);
                // A missing id, or a pin owned by someone else, is skipped without an error, and
                // the method still returns true.
                if (pinnedItem != null && pinnedItem.ResourceId == UserSession.UserId)
                {
                    await Db.DeleteByIdAsync<ResourcePinnedItems>(request.Id);
                }
            }

            return true;
        }
    }
}
