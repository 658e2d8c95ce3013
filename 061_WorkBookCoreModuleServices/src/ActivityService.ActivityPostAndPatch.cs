/*
 * Creates activities and applies batches of field patches to them. Post inserts the activity, then
 * links it to every company (a company-activity row and a dimension default row) and to every
 * activated language. Patch builds patch objects for all requests concurrently, then executes them
 * one by one. For each, a newly set expense justification template is copied onto company links
 * that have none. Finally it publishes a version update naming the changed activities.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
using WorkBook.Shared.ServiceModel.Requests.Core.Activities;
using Retail = WorkBook.Shared.ServiceModel.DTO.Core.Retail;

namespace WorkBook.Core.Module.Services
{
    [Authenticate]
    public class ActivityService : WorkBookService
    {
        public async Task Post(Activity request)
        {
            // The insert runs before both loops because every link row below reads request.Id.
            await Db.InsertAsync(request);

            // Company Requests
            var companies = await Db.SelectAsync<Company>();
            foreach (var company in companies)
            {
                await Db.InsertAsync(new CompanyActivity { CompanyId = company.Id, ActivityId = request.Id });
                await Db.InsertAsync(new DimensionActivityDefault { CompanyId = company.Id, ActivityId = request.Id });
            }

            // Language Requests
            var activatedLanguages = await Db.SelectAsync<ActivatedLanguage>();
            foreach (var activatedLanguage in activatedLanguages)
            {
                await Db.InsertAsync(new ActivityLanguage()
                {
                    ActivityId = request.Id,
                    LanguageId = activatedLanguage.Id
                });
            }
        }

        public async Task<IEnumerable<MessageEnum>> Patch(List<ActivityPatchRequest> request)
        {
            var returnIds = new List<int>();
            // Patch objects are built concurrently here, but they are executed one at a time in
            // the loop below.
            var patches = (await Task.WhenAll(request.Select(async x => await PatchDataObjectExtensions.PatchObject<Activity>(this, _userSessionProvider, x.Patch)))).ToList();
            var updatedActivites = new HashSet<int>();
            var companyActivitiesUpdated = false;

            foreach (var patch in patches)
            {
                // Only patches with changed fields are executed and counted as updated activities.
                if (patch.GetChangedFields().Count > 0)
                {
                    await patch.Execute(false);
                    updatedActivites.Add(patch.Current.Id);
                }

                if (patch.Changed(x => x.ExpenseJustificationTemplateId) && patch.Current.ExpenseJustificationTemplateId is not null)
                {
                    // Only company links whose template is still null take the new template, so
                    // links with their own template keep it; a change to null skips this step
                    // entirely.
                    await Db.UpdateOnlyAsync(() => new CompanyActivity{ ExpenseJustificationTemplateId = patch.Current.ExpenseJustificationTemplateId }, x => x.ActivityId == patch.Current.Id && x.ExpenseJustificationTemplateId == null);
                    companyActivitiesUpdated = true;
                }

                returnIds.Add(patch.Current.Id);
            }

            // Nothing is published when no patch changed anything; the company-activity module
            // joins the update only if a template copy ran.
            if (updatedActivites.Count > 0)
            {
                var updates = new Retail.AuditEntity().Add(ModuleNameConstants.Activity, updatedActivites);

                if (companyActivitiesUpdated)
                    updates.Add(ModuleNameConstants.CompanyActivity);

                Publish(new UpdateVersion(updates));
            }

            return ResponstKitMessage(DataView.Activity, TypeOfOperation.Edit, Messages.DataSave, new HashSet<string>(), false);
        }
    }
}
