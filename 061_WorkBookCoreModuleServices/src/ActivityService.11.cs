/*
 * Patches a batch of company activities. The requests first pass a partial-access permission
 * check, and the companies they refer to are loaded together in one read. Each item that passes
 * then runs as a create or an update, depending on its resolved verb. Validation messages are
 * gathered across the loop, and the profiler trace is cleared before the patched items are
 * returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Core.DataAccess.Contracts.Reads.Core.Activities;
using WorkBook.Core.DataAccess.Contracts.Reads.Core.Companies;
using WorkBook.Core.Logic.Contracts.Core.Activities;
using WorkBook.Core.Logic.Contracts.Core.Activities.Revision;
using WorkBook.Core.Module.Services.Permissions;
using WorkBook.Core.Module.Services.Permissions.Core.Activities;
using WorkBook.Core.Module.Shared;
using WorkBook.Resources.DataAccess.Contracts.Rights.UserTracking;
using WorkBook.Resources.DataAccess.Filters;
using WorkBook.RestEngine.ServiceModel;
using WorkBook.Shared.Constants;
using WorkBook.Shared.Constants.Core.Activities;
using WorkBook.Shared.Constants.Rights;
using WorkBook.Shared.Helpers.Core.Activities;
using WorkBook.Shared.Media;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities.Revision;
using WorkBook.Shared.ServiceModel.Requests.Core.Activities;
using WorkBook.Shared.ServiceModel.Requests.Core.Activities.Revision;
using WorkBook.Utility.Abstractions;

namespace WorkBook.Core.Module.Services
{
    [Authenticate]
    public partial class ActivityService : WorkBook.RestEngine.WorkBookService
    {
        public async Task<List<CompanyActivity>> Patch(CompanyActivityPatchRequest[] requests)
        {
            // Only the items returned here, each paired with an HTTP verb, are processed below.
            var dtos = await PatchPartialAccess(requests, CompanyActivityPermissions.PartialPatchPermission);
            // Company ids are taken from every item and fetched with a single IN filter on the
            // company Id.
            var companies = await GetDependantObjects<int, WorkBook.Shared.ServiceModel.DTO.Core.Company>
                (dtos, _ => _.Item.CompanyId, async ids => await CompanyReadLogic.Get(new List<SqlExpression<WorkBook.Shared.DataAccess.DC.Core.Company.Company>>()
            {
                new SqlExpression<WorkBook.Shared.DataAccess.DC.Core.Company.Company>(y => y.Id, SqlOperator.IN, ids)
            }));

            // ToDictionary throws on a duplicate key, so the read must return each company id at
            // most once.
            var dictionary = companies.ToDictionary(_ =>_.Id);

            var fullCrudErrors = new List<MessageEnum>();
            foreach (var result in dtos)
            {
                var fullCrudRequest = result.Item as CompanyActivityPatchRequest;
                // A Post verb runs Create with a create-state check, and any other verb runs
                // Update with an update-state check, each given the request's OperationId.
                var fullCrudResult = result.Verb == HttpVerb.Post
                    ? (await ExecuteOperationRest(fullCrudRequest, Operation.Create)).CreateStateCheck(fullCrudRequest.OperationId)
                    : (await ExecuteOperationRest(fullCrudRequest, Operation.Update)).UpdateStateCheck(fullCrudRequest.OperationId);
                // Messages are collected whether or not the operation turned out valid.
                fullCrudErrors.AddRange(fullCrudResult.GetMessages());

                if (fullCrudResult.IsValid)
                {
                    // TryGetValue leaves company null instead of throwing when the id was not
                    // loaded.
                    dictionary.TryGetValue(result.Item.CompanyId, out var company);
                }
            }

            // This runs only after every operation in the loop has been awaited.
            await Profiler.ClearStackTrace();

            // The returned list holds the request items themselves, not values produced by the
            // operations.
            return await Task.FromResult(dtos.Select(_ => _.Item).ToList());
        }
    }
}
