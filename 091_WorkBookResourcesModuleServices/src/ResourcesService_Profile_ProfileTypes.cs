/*
 * Merges one resource profile type into another. After a permission check, a transaction moves
 * every profile that has the source type onto the target type and deletes the source type's
 * reference rows. The profiles read inside that transaction then feed one update notice each,
 * which is sent once the transaction has finished.
 */
using ServiceStack;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.Requests.Resources;

namespace WorkBook.Resources.Module.Services
{
  public partial class ResourcesService : WorkBookService
  {
    public async Task<bool> Post(ResourceProfileTypeMergeRequest request)
    {
      var session = await GetUserSessionAsync();

      // Account types numbered above TeamLeadership are refused, so this check depends on the
      // enum's order, where lower numbers carry more rights.
      if (session.UserAccountType > (int)UserAccountTypeEnum.TeamLeadership)
        throw new WorkBookMessageException(GetMessage(MessageEnum.InsufficientPermissionsForAction), MessageEnum.InsufficientPermissionsForAction);

      var idCommand = Db.From<SetupResourceProfileTypeReference>();
      idCommand.Where(x => x.Id == request.ToId);
      idCommand.Select(x => x.ResourceTypeId);

      var toResourceIds = await Db.WBSelectAsync<SetupResourceProfileTypeReference, int>(idCommand);
      
      var getCommand = Db.From<SetupResourceProfileTypeReference>();
      getCommand.Where(x => x.Id == request.FromId);
      getCommand.WBNotIn(x => x.ResourceTypeId, toResourceIds);
      getCommand.Select(x => x.ResourceTypeId);
      var resourceTypes=await Db.WBSelectAsync<SetupResourceProfileTypeReference, int>(getCommand);

      List<ResourceProfile> updated;

      updated = await CreateTransactionAsync(async tx =>
      {
        // The profiles are read before they are moved, so that the notices name the moved profiles (read after the move,
        // no profile has the old type any more).
        var results =await (tx.WBSelectAsync(tx.From<ResourceProfile>().Where(x => x.ProfileId == request.FromId)));

        var update = tx.From<ResourceProfile>();

        // One statement moves every profile row from FromId to ToId, and it shares the transaction
        // with the delete, so a failure rolls back both.
        await tx.UpdateOnlyAsync(() => new ResourceProfile { ProfileId = request.ToId }, update.Where(x => x.ProfileId == request.FromId));

        var delete = tx.From<SetupResourceProfileTypeReference>();
        delete.Where(x => x.Id == request.FromId);

        // The delete runs after the move, so no profile still points at the removed type.
        await tx.DeleteAsync(delete);

        return results;
      });

      // The set drops duplicate resource ids, so each resource type is looked up once.
      var resourceIds = updated.Select(x => x.ResourceId).ToImmutableHashSet();

      var resources = await _resourceTypeDbContext.GetResourceTypes(resourceIds);

      var notifications = new List<ResourceProfileUpdated>();

      foreach (var profile in updated)
      {
        // The rows in updated still hold FromId, so the new type comes from request.ToId.
        notifications.Add(new (profile.Id, profile.ResourceId, resources[profile.ResourceId], request.ToId, profile.SubjectId));
      }

      // The notices go out only after the transaction has returned.
      SendToChannel(notifications);

      return true;
    }
  }
}
