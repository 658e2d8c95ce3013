/*
 * Reads activity–company links, applies batches of activity patches, and deletes or renumbers
 * activity phases through stored procedures. A batch patch goes through three stages. First each
 * patch is checked on its own, then the batch is checked as a whole, and only then are all changes
 * written inside one transaction, including syncing each activity's company relation rows. After
 * the transaction a change notification is sent and the updated activities are re-read for the
 * caller. PhaseRenum simply calls InnerPhaseRenum with automation turned on.
 */
using System.Data;
using System.Linq;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Extensions;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.CreateRequests.Core.Activities;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.MileageEntry;
using WorkBook.Shared.ServiceModel.Enums.QueryRequests.Core.Activities;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.Requests.Core.Activities;

namespace WorkBook.Core.Module.Services;

public partial class ActivityService : WorkBookService
{

    public async Task<List<CompanyActivity>> ActivityCompanies()
    {
        // Projects each activity–company relation, together with its company's default VAT
        // calculation code and rate, into a CompanyActivity; the ordering by IsMain and then Name
        // is added only when the database dialect is SQL Server.
        var packages = await ServiceStackHacks.SelectAsyncNoOpenNoDispose<ActivityCompanyRelation>(Db.From<ActivityCompanyRelation>()
            .Select(x => new CompanyActivity
            {
                ActivityId = x.ActivityId,
                CompanyId = x.CompanyId,
                CompanyTypeId = x.CompanyTypeId,
                Name = x.Company.Name,
                DefaultVatCalculationId = x.Company.DefaultVatCalculationId,
                DefaultVatCalculationCode = x.Company.DefaultVatCalculation.Code,
                DefaultVatCalculationRate = x.Company.DefaultVatCalculation.Rate,
                IsDefaultTaxSupplier = x.IsDefaultTaxSupplier
            })
            .Where(x => x != null)
            .ApplyIf(Db.DialectProvider.Dialect == Dialect.SqlServer, x => x.OrderBy(y => y.IsMain).ThenBy(y => y.Name)))
            .ConfigureAwait(false);

        return packages;
    }

    public async Task<List<ActivityVisualization>> Patch(ActivityPatchRequest[] requests)
    {
        // An empty batch returns an empty list without mapping any patches or touching the
        // database.
        if (!requests.Any())
        {
            return new List<ActivityVisualization>();
        }

        var patches = await requests.MapAsync(x => x.GetPatchObject(this)).ConfigureAwait(false);
        foreach (var patch in patches)
        {
            // Triggers are disabled on every patch before any validation or update runs.
            patch.DisableTriggers = true;
            // Clearing ActivityText to null or empty is rejected, but only when this patch changes
            // the text.
            if (patch.Changed(x => x.ActivityText) && string.IsNullOrEmpty(patch.Current.ActivityText))
            {
                throw new WorkBookMessageException(this.GetMessage(MessageEnum.ActivityTextCannotBeEmpty));
            }

            if (patch.Changed(x => x.Id))
            {
                throw new WorkBookMessageException(this.GetMessage(MessageEnum.ActivityIdUpdated));
            }

            // The template's existence is checked only when the id changes to a non-null value, so
            // clearing the template is allowed.
            if (patch.Changed(x => x.ExpenseJustificationTemplateId) &&
                patch.Current.ExpenseJustificationTemplateId != null &&
                !await _doesItExistsQuerier.ExpenseJustificationTemplateExists(
                    patch.Current.ExpenseJustificationTemplateId.Value, true).ConfigureAwait(false))
            {
                throw new WorkBookMessageException(this.GetMessage(MessageEnum.ExpenseJustificationTemplateNotFound), MessageEnum.ExpenseJustificationTemplateNotFound);
            }
        }

        var returnIds = new List<int>();
        var updatedActivites = new HashSet<int>();

        // Validation parameters
        var companyActivitiesUpdated = false;

        // Validate modifications are valid
        var validationMessages = new List<MessageEnum>();

        // Every patch that switches Active off is passed as an (activity id, null) pair, and any
        // blocking messages returned are collected.
        validationMessages.AddRange(await CanDeactivateActivity(patches
            .Where(x => x.Changed(y => y.Active) && !x.Current.Active)
            .Select(x => (x.Current.Id, (int?)null)), false).ConfigureAwait(false));

        // Later checks run only while no message has been collected, so they add at most one more
        // message.
        if (!validationMessages.Any())
        {
            // Selects patches that turn AllowMaterialRegistration off; a single EXISTS query then
            // checks whether any MileageRate row references one of those activities.
            var deactivatedActivitiesWithMileageRates = patches.Where(x => x.Changed(y => y.AllowMaterialRegistration) && !x.Current.AllowMaterialRegistration);
            if (deactivatedActivitiesWithMileageRates.Any() && await ServiceStackHacks.ExistsAsync(Db, Db.From<MileageRate>().WBIn(x => x.ActivityId, deactivatedActivitiesWithMileageRates.Select(x => x.Current.Id))))
            {
                validationMessages.Add(MessageEnum.ActivityCannotBeDeactivateDueToMileageRates);
            }
        }

        if (!validationMessages.Any())
        {
            // Selects patches that turn AllowExpenseRegistration off; they are blocked if any
            // FinancialPartner uses one of them as its creditor activity.
            var deactivatedActivitiesWithFinancialPartners = patches.Where(x => x.Changed(y => y.AllowExpenseRegistration) && !x.Current.AllowExpenseRegistration);
            if (deactivatedActivitiesWithFinancialPartners.Any() && await ServiceStackHacks.ExistsAsync(Db, Db.From<FinancialPartner>().WBIn(x => x.CreditorActivityId, deactivatedActivitiesWithFinancialPartners.Select(x => x.Current.Id))))
            {
                validationMessages.Add(MessageEnum.ActivityCannotBeDeactivateDueToFinancialPartners);
            }
        }
        if (validationMessages.Any())
        {
            // All collected messages are joined with newlines and inserted in place of the ¤T1¤
            // token in the CompanyActivityRemoveError text, so one exception reports every
            // problem.
            throw new WorkBookMessageException(this.GetMessage(MessageEnum.CompanyActivityRemoveError).Replace("¤T1¤", validationMessages.Select(this.GetMessageSync).Join("\n")), MessageEnum.CompanyActivityRemoveError);
        }

        await this.CreateTransactionAsync(async () =>
        {
            // Process the modifications
            foreach (var patch in patches)
            {
                // Patch ids are added to returnIds whether or not anything changed, so unchanged
                // activities are still returned; an update is written only for patches that
                // changed something.
                patch.PerformChanges();

                returnIds.Add(patch.Current.Id);

                if (patch.ChangedAnything())
                {
                    updatedActivites.Add(patch.Current.Id);
                    patch.PerformUpdate();
                }

                if (patch.Changed(y => y.CompanyActivities))
                {
                    companyActivitiesUpdated = true;

                    // The stored relations are loaded before the new list is compared with them,
                    // so the sets below show what really differs in the database.
                    var oldCompanyActivities = await Db.SelectAsync(Db.From<ActivityCompanyRelation>().Where(
                            x => x.ActivityId == patch.Current.Id)).ConfigureAwait(false);

                    var oldIds = oldCompanyActivities.Select(x => x.CompanyId).ToArray();
                    // A null CompanyActivities list counts as empty, so every existing link
                    // becomes a removal.
                    var newIds = patch.Current.CompanyActivities?.Select(x => x.CompanyId).ToArray() ?? Array.Empty<int>();

                    // Example: stored companies {1,2,3} and new list {2,4} give removed {1,3},
                    // added {4} and unchanged {2}.
                    var removedIds = oldIds.Except(newIds).ToArray();
                    var addedIds = newIds.Except(oldIds).ToArray();
                    var nonModifiedIds = oldIds.Intersect(newIds).ToArray();

                    // Removing any relation flagged NoDelete is refused, and the whole batch is
                    // rolled back.
                    if (oldCompanyActivities.Any(x => x.NoDelete == true && removedIds.Contains(x.CompanyId)))
                    {
                        throw new WorkBookMessageException(this.GetMessage(MessageEnum.ActivityCannotUnlinkCreditor), MessageEnum.ActivityCannotUnlinkCreditor);
                    }
                    else if (removedIds.Any())
                    {
                        await Db.DeleteAsync(Db.From<ActivityCompanyRelation>()
                            .Where(x => x.ActivityId == patch.Current.Id)
                            .WBIn(x => x.CompanyId, removedIds)).ConfigureAwait(false);
                    }


                    // Additions are inserted after any removals for this activity.
                    if (addedIds.Any())
                    {
                        await Db.InsertAllAsync(addedIds.Select(x =>
                            new ActivityCompanyRelation
                            {
                                ActivityId = patch.Current.Id,
                                CompanyId = x,
                                IsDefaultTaxSupplier = patch.Current.CompanyActivities.First(y => y.CompanyId == x).IsDefaultTaxSupplier
                            })).ConfigureAwait(false);
                    }

                    // Unchanged links are read again so that only their IsDefaultTaxSupplier flag
                    // has to be compared.
                    var nonModifiedActivityCompanyRelations = await Db.SelectAsync(Db
                        .From<ActivityCompanyRelation>()
                        .Where(x => x.ActivityId == patch.Current.Id)
                        .WBIn(x => x.CompanyId, nonModifiedIds)).ConfigureAwait(false);

                    var nonModifiedActivityCompanyRelationModified = false;

                    foreach (var nonModifiedActivityCompanyRelation in nonModifiedActivityCompanyRelations)
                    {
                        var newRelation = patch.Current.CompanyActivities?.First(x => x.CompanyId == nonModifiedActivityCompanyRelation.CompanyId);
                        if (newRelation == null) continue;
                        // A row is written only when its flag differs from the new list, which
                        // keeps untouched rows out of the update.
                        if (nonModifiedActivityCompanyRelation.IsDefaultTaxSupplier == newRelation.IsDefaultTaxSupplier) continue;
                        nonModifiedActivityCompanyRelation.IsDefaultTaxSupplier = newRelation.IsDefaultTaxSupplier;
                        await Db.UpdateAsync(nonModifiedActivityCompanyRelation).ConfigureAwait(false);
                        nonModifiedActivityCompanyRelationModified = true;
                    }

                    companyActivitiesUpdated = companyActivitiesUpdated || addedIds.Any() || removedIds.Any() ||
                                               nonModifiedActivityCompanyRelationModified;
                }
            }
        }).ConfigureAwait(false);

        // A list-wide notification is sent when more than one activity changed or any company
        // relations changed; a single ActivityUpdated is sent when exactly one activity changed;
        // otherwise nothing is sent.
        if (updatedActivites.Count > 1 | companyActivitiesUpdated)
        {
            SendToChannel<int?>(new ActivityListUpdatedNotification());
        }
        else if (updatedActivites.Count == 1)
        {
            SendToChannel(new ActivityUpdated(updatedActivites.First()));
        }

        // The result is re-read from the visualization view, so callers get the stored state after
        // all updates and relation changes.
        var query = Db.From<ActivityVisualization>().WBIn(x => x.Id, returnIds);
        return await Db.WBSelectAsync(query).ConfigureAwait(false);
    }

    public async Task<bool> PhaseDelete(ActivityPhaseReplaceRequest request)
    {
        // ActPhaseDelete receives the current user, the phase to delete and its replacement; the
        // stored procedure performs the reassignment and the delete.
        using (var cmd = Db.SqlProc("ActPhaseDelete", new
        {
            UserSession.UserId,
            PhaseId = request.Id,
            ReplacementId = request.ReplacementId
        }))
        {
            await cmd.ExecuteNonQueryAsync().ConfigureAwait(false);
        }

        // The ActivityDeleted notification carries the deleted phase id and its replacement id;
        // the method returns true whenever the procedure call does not throw.
        SendToChannel(new ActivityDeleted(request.Id, request.ReplacementId));

        return true;
    }

    public Task<ActivityPhase> PhaseRenum(ActivityPhaseRenumRequest request)
    {
        // Public entry point that always requests automation creation, through the default
        // argument.
        return InnerPhaseRenum(request);
    }

    public async Task<ActivityPhase> InnerPhaseRenum(ActivityPhaseRenumRequest request, bool createAutomation = true)
    {
        using (var cmd = Db.SqlProc("ActPhaseChange"))
        {
            var q = Db.From<ActivityPhase>().Where(x => x.Id == request.Id).Select(x => x.ActivityId);
            cmd.AddParam("PersonId", UserSession.UserId, DbType.Int32);
            // The owning ActivityId is first looked up from the phase id with a read-uncommitted
            // scalar query, because ActPhaseChange needs it as a parameter.
            cmd.AddParam("ActivityId ", ServiceStackHacks.EnsureOpenAndGetScalar<int>(Db, q, System.Data.IsolationLevel.ReadUncommitted), DbType.Int32, isOut: false);
            cmd.AddParam("ActivityPhaseId", request.Id, DbType.Int32);
            cmd.AddParam("ReplacementId ", request.ReplacementId, DbType.Int32);
            cmd.AddParam("CreateAutomation", createAutomation);
            
            var reader = await cmd.ExecuteReaderAsync().ConfigureAwait(false);
            // Only the first row returned by ActPhaseChange is read and mapped into the resulting
            // ActivityPhase.
            await reader.ReadAsync().ConfigureAwait(true);
            return reader.ToObject<ActivityPhase>();
        }

    }
}
