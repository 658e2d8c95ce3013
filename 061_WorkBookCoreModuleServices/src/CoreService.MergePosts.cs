/*
 * Handles three write requests on the core service: changing a stored system variable value, and
 * merging one material setup type or one department into another. The two merge handlers pass the
 * caller's user id, the old id and the new id to a stored procedure that performs the merge.
 * Around that call, the material merge collects the affected customers for notifications, and the
 * department merge records per-job audit entries first.
 */
using System.Linq;
using WorkBook.Shared.ServiceModel.Requests.Core;
using ServiceStack;
using WorkBook.RestEngine;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.Requests.Archive;
using WorkBook.Shared.ServiceModel.DTO.Notes;
using System.Data.Common;
using WorkBook.Shared.ServiceModel.Responses.Notes;
using WorkBook.Shared.ServiceModel.DTO.Audit;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.Responses.Core;
using WorkBook.Shared.DataAccess.Helpers;
using System;
using System.Data;
using ServiceStack.OrmLite;
using WorkBook.Shared.ServiceModel.Requests.Core.Material;
using WorkBook.Shared.ServiceModel.Responses.Core.Material;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.Responses.Job;
using WorkBook.Shared.Constants.StoredProcedure;
using WorkBook.Shared.Media.Helpers;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.Requests.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.Requests;
using WorkBook.Shared.ServiceModel.DTO.Notes.Helpers;
using WorkBook.Shared.ServiceModel.Requests.Core.Note;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Requests.Core.Note.Helpers;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Utility.Abstractions.Auditors;
using WorkBook.Shared.ServiceModel.Responses.Helpers;
using WorkBook.Shared.ServiceModel.Responses.Notes.Helpers;
using WorkBook.Resources.Logic;
using WorkBook.Shared.DataAccess.Helpers.Core;
using WorkBook.Core.Logic;
using WorkBook.Shared.Constants.Entities;

namespace WorkBook.Core.Module.Services;

public partial class CoreService : WorkBookService
{
    /// <summary>
    /// Any signed-in user may change the variable whose id equals UseAppBasedMfDedupDecisions;
    /// every other id requires an Employee account, else a message exception is thrown.
    /// </summary>
    public async Task<bool> Post(SystemVariableValueRequest request)
    {
        if ((int)request.Id != (int)SystemVariableType.UseAppBasedMfDedupDecisions)
        {
            if (base.UserSession.UserAccountType != UserAccountType.Employee)
                throw new WorkBookMessageException("Access not allowed");
        }

        // The definition is found by id, but the value row is matched by the definition's Name. A
        // missing definition returns false, while a definition without a value row throws.
        var item = await Db.SingleAsync<SystemVariablesDefinition>(x => x.Id == request.Id);
        if (item == null)
            return false;

        var value = await Db.SingleAsync<SystemVariable>(x => x.Name == item.Name);
        if (value == null)
            throw new WorkBookServerException($"System variable {request.Id} not found");

        // Only the Value column is written, for rows whose Name matches.
        await Db.UpdateOnlyFieldsAsync<SystemVariable>(new SystemVariable { Value = request.Value },
            x => x.Value, x => x.Name == value.Name);

        // If no cache is registered, the eviction is skipped. The key is built from the request
        // id, so id 7 evicts "SystemVariable_7".
        var cacheClient = HostContext.TryResolve<MemoryAccessCache>();
        cacheClient?.Remove($"SystemVariable_{request.Id}");

        return true;
    }

    public async Task<bool> Post(MaterialTypesMergeRequest request)
    {
        // Customers are read before the stored procedure runs, so the list holds those whose
        // JobAdministrationFeeMaterialId equals DeleteId at that moment.
        var query = Db.From<Customer>()
            .Where(x => x.JobAdministrationFeeMaterialId == request.DeleteId)
            .Select(x => x.Id);
        var customerIds = await Db.ColumnAsync<int>(query);

        using (var cmd = Db.SqlProc("MatSetupTypeMerge", new
        {
            UserId = UserSession.UserId,
            OldId = request.DeleteId,
            NewId = request.ReplaceId
        }))
            await cmd.ExecuteNonQueryAsync();

        // One notification per captured customer is built, and the batch is sent only when the
        // list is non-empty.
        var notifications = customerIds.Select(customerId => new ResourceUpdatedNotification
        {
            Id = customerId,
            ResourceType = ResourceType.Customer,
            Type = NotificationType.Updated
        }).ToList();

        if (notifications.Count > 0)
            SendToChannel<int>(notifications);

        // Each customer also gets its own "CustomerUpdated" channel message, even when a batch was
        // already sent.
        foreach (var customerId in customerIds)
        {
            SendToChannel("CustomerUpdated", new { Id = customerId, ResourceType = ResourceType.Customer, Action = "Update" });
        }

        return true;
    }
    
    public async Task<bool> Post(DepartmentMergeRequest request)
    {
        // Jobs still on the old department are loaded before the merge so each can be audited.
        var jobs = await Db.From<Job>()
            .Where(j => j.DepartmentId == request.DeleteId)
            .SelectAsync();

        foreach (var job in jobs)
        {
            // Each job's data is loaded separately, and its auditor records DepartmentId moving
            // from DeleteId to ReplaceId. This happens before the stored procedure runs.
            var jobData = await WorkBook.Shared.DataAccess.Helpers.Core.JobData.CreateAsync(job.Id, Db, false, false);
            var auditor = jobData.GetAuditor(UserAccountType.Employee);
            auditor.RecordPropertyChanged(x => x.DepartmentId, request.DeleteId, request.ReplaceId, true);
        }

        using (var cmd = Db.SqlProc("DepartmentMerge", new
        {   
            UserId = UserSession.UserId,
            OldId = request.DeleteId,
            NewId = request.ReplaceId
        }))
            await cmd.ExecuteNonQueryAsync();

        // True is returned whenever the procedure call completes without throwing.
        return true;
    }
}
