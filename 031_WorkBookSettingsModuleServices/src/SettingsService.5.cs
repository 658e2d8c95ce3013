/*
 * Serves settings reads for platforms, customer segments, divisions, whereabouts entries and task
 * colors straight from the database through OrmLite, and deletes expired export records. Single-id
 * requests return one row by id, array requests collect their ids into one WBSelectByIdsAsync
 * call, and list requests return the whole table sorted by name or title. The delete handler loads
 * the export through another Get overload, rejects missing or unexpired ones, then removes the row
 * and writes a log entry inside one transaction callback.
 */
using System.Data;
using System.Text.RegularExpressions;
using Microsoft.Data.SqlClient;
using ServiceStack;
using ServiceStack.OrmLite;
// using WorkBook.Business.Logic; (namespace held by no part)
// using WorkBook.Constants; (namespace held by no part)
using WorkBook.RestEngine;
using WorkBook.Settings.Logic;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Settings.Dimensions;
using WorkBook.Shared.ServiceModel.DTO.Settings.ExportImport;
using WorkBook.Shared.ServiceModel.DTO.Settings.Task;
using WorkBook.Shared.ServiceModel.DTO.Settings.WhereAbouts;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Settings.Dimensions;
using WorkBook.Shared.ServiceModel.Requests.Settings.ExportImport;
using WorkBook.Shared.ServiceModel.Requests.Settings.Task;
using WorkBook.Shared.ServiceModel.Requests.Settings.WhereAbouts;
using WorkBook.Utility;

namespace WorkBook.Settings.Module.Services;

public partial class SettingsService : WorkBookService
{
    #region Settings/Dimensions/Platforms
    public async Task<SettingsPlatforms> Get(SettingsPlatformRequest request)
    {
        var single = await Db.SingleByIdAsync<SettingsPlatforms>(request.Id);
        return single;
    }

    public async Task<List<SettingsPlatforms>> Get(SettingsPlatformRequest[] requests)
    {
        // A null or empty array returns an empty list without querying; otherwise every request's
        // Id goes into one WBSelectByIdsAsync call.
        if (requests is not { Length: > 0 })
        {
            return new List<SettingsPlatforms>();
        }
        var findAll = await Db.WBSelectByIdsAsync<SettingsPlatforms>(requests.Select(q => q.Id));
        return findAll;
    }

    public async Task<List<SettingsPlatforms>> Get(ListSettingsPlatformRequest request)
    {
        // No filter or paging is applied, so every platform row comes back, ordered by Name.
        var single = await Db.SelectAsync(
            Db.From<SettingsPlatforms>().OrderBy(x => x.Name));
        return single;
    }

    #endregion

    #region Settings/Dimensions/Segments

    public async Task<CustomerSegment> Get(SettingsSegmentRequest request)
    {
        var single = await Db.SingleByIdAsync<CustomerSegment>(request.Id);
        return single;
    }

    public async Task<List<CustomerSegment>> Get(SettingsSegmentRequest[] requests)
    {
        if (requests is not { Length: > 0 })
        {
            return new List<CustomerSegment>();
        }

        var findAll = await Db.WBSelectByIdsAsync<CustomerSegment>(requests.Select(q => q.Id));
        return findAll;
    }
    public async Task<List<CustomerSegment>> Get(ListCustomerSegmentRequest request)
    {
        var single = await Db.SelectAsync(
            Db.From<CustomerSegment>().OrderBy(x => x.Title));
        return single;
    }


    public async Task<List<SettingsDivisionDTO>> Get(ListSettingsDivisionRequest request)
    {
        var single = await Db.SelectAsync(
            Db.From<SettingsDivisionDTO>().OrderBy(x => x.Name));
        return single;
    }

    #endregion

    #region Settings/WhereAbouts

    public async Task<WhereAbout> Get(WhereAboutRequest request)
    {
        // SingleAsync with an id predicate yields the first matching row, or null when no row has
        // that id.
        var single = await Db.SingleAsync<WhereAbout>(x => x.Id == request.Id);
        return single;
    }

    #endregion

    #region Settings/Task

    public async Task<TaskColor> Get(TaskColorRequest request)
    {
        var single = await Db.SingleAsync<TaskColor>(x => x.Id == request.Id);
        return single;
    }

    #endregion

    #region Export/Import

    public async Task<bool> Delete(ExportSettingsDeleteRequest request)
    {
        // The loaded export must carry User and BatchId, because the log entry below is built from
        // export.User.FullName and export.BatchId.
        var export = await Get(new SingleExportSettingRequest { Id = request.Id });

        if (export == null)
        {
            throw MessageException(MessageEnum.NotFound);
        }

        // Only expired exports may go: an ExpiryDate one hour after the current UTC time throws,
        // one hour before it passes.
        if (export.ExpiryDate > DateTime.UtcNow)
        {
            throw new WorkBookServerException("You can only delete expired exports.");
        }

        // The row delete and the log write both run inside the CreateTransactionAsync callback.
        await CreateTransactionAsync(async () =>
        {
            await Db.DeleteByIdAsync<ExportSettings>(request.Id);

            #region Logs

            await CreateLogOperationAsync(operatorPrefix =>
            {
                // Alternatives are tried left to right, so "OR Admin" becomes " Admin" and "AND
                // NOT x" loses only "AND", leaving " NOT x".
                operatorPrefix = new Regex("^(AND|AND.NOT|OR|OR.NOT)").Replace(operatorPrefix, "");
                var title = $"{operatorPrefix}:{export.User.FullName}";
                var url = $"Settings/ExportImport/{export.BatchId}";

                // The batch id serves as entity id, transaction id and URL segment, so the log
                // entry points at the batch rather than at the deleted row id.
                var entityId = export.BatchId;
                var transId = export.BatchId;
                var actionType = ActionTypeEnum.ExportDelete;

                return new LogOperation
                {
                    EntityName = Constant.ENTITY_EXPORT_SETTING,
                    ActionTypeId = (int)actionType,
                    ActionType = EnumHelper.ConvertToTitle(actionType),
                    TransactionId = transId,
                    EntityId = entityId,
                    Title = title,
                    ShortTitle = title,
                    Url = url
                };
            });

            #endregion
        });

        // Failures surface as exceptions, so the method never returns false.
        return true;
    }

    #endregion



}
