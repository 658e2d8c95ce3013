/*
 * Serves the report and watermark settings endpoints of this service. Each handler takes a typed
 * request and either delegates to a shared generic helper (GetCustomRequest, DeleteCustomRequest,
 * PatchCustomRequest, PostCustomRequest, PutCustomRequest) or works directly against the shared Db
 * connection. Every helper call passes a nameof string that names the settings entity to act on.
 * The report-setup handlers check a scope before doing anything. The delete, duplicate and put
 * handlers run asynchronous ORM work on a worker task and block until it finishes. Dependent rows
 * are always written or removed in parent-child order.
 */
using Microsoft.Data.SqlClient;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.RestEngine;
using ServiceStack;
// using WorkBook.Shared.ServiceModel.Constants.Identifiers; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Constants.Settings.Report; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.Dimension;
// using WorkBook.Shared.ServiceModel.DTO.Dimension.Views; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
// using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Ledger; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Settings.Report;
// using WorkBook.Shared.ServiceModel.DTO.WBProcess; (namespace held by no part)
// using WorkBook.Shared.Exceptions; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Exceptions;
// using WorkBook.Shared.Extensions; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.Shared.ServiceModel.Requests.Settings.Report;
// using WorkBook.Shared.ServiceModel.Requests.Settings.Session; (namespace held by no part)
// using WorkBook.Shared.Utility; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Admin; (namespace held by no part)
using ServiceStack.Logging;
using Microsoft.Extensions.Logging;
// using WorkBook.Shared.ServiceModel.Infrastructure; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Enums; (namespace held by no part)
using ServiceStack.OrmLite;
// using WorkBook.Shared.DataAccess.ServiceModels.Infrastructure; (namespace held by no part)
using WorkBook.Shared.DataAccess.Extensions;

namespace WorkBook.Settings.Module.Services.Report;

[Authenticate]
internal partial class ReportAndWatermarkService : WorkBookService
{
    #region Get

    #region Reports

    #region ReportDefaultLayout

    [AddHeader(ContentType = MimeTypes.Json)]
    private object Get(ReportDefaultLayoutCustomGraphicsRequest request)
    {
        // nameof yields the plain text "ReportDefaultLayout", so renaming that type changes the
        // key the generic helper receives.
        return GetCustomRequest<ReportDefaultLayoutCustomGraphicsRequest, ReportDefaultLayoutCustomGraphicsResponse>(request, nameof(ReportDefaultLayout));
    }

    #endregion ReportDefaultLayout

    #region ReportFileNameLayout

    [AddHeader(ContentType = MimeTypes.Json)]
    private object Get(ReportFileNameLayoutGetRequest request)
    {
        return GetCustomRequest<ReportFileNameLayoutGetRequest, ReportFileNameLayoutGetResponse>(request, nameof(ReportFileNameLayout));
    }

    #endregion ReportFileNameLayout

    #region ReportSetup

    [AddHeader(ContentType = MimeTypes.Json)]
    private object Get(ReportSetupGetRequest request)
    {
        // The scope check comes first, so no query runs for a caller without View_Reports.
        CheckScope(Scopes.View_Reports);

        // An Id of zero or less skips both branches and returns every ReportSetup row.
        if (request.Id > 0)
        {
            // With MainReport set, request.Id is matched against ReportId, not the setup's own Id.
            // For example, Id 5 returns all setups belonging to report 5 as a list.
            if (request.MainReport)
            {
                var sql = Db.From<ReportSetup>();
                sql.Where(x => x.ReportId == request.Id);

                return Db.Select(sql);
            }

            // Without MainReport, the Id is treated as a single setup and handled by the generic
            // helper.
            return GetCustomRequest<ReportSetupGetRequest, ReportSetupGetResponse>(request, nameof(ReportSetup));
        }

        return Db.Select<ReportSetup>();
    }

    #endregion ReportSetup

    #endregion Reports

    #region Watermarks

    #region ReportFileNameLayout

    [AddHeader(ContentType = MimeTypes.Json)]
    private object Get(WatermarkDefaultLayoutCustomGraphicsRequest request)
    {
        // Watermark default layouts use the same ReportDefaultLayout key as report default
        // layouts, so both read from one backing entity.
        return GetCustomRequest<WatermarkDefaultLayoutCustomGraphicsRequest, WatermarkDefaultLayoutCustomGraphicsResponse>(request, nameof(ReportDefaultLayout));
    }

    #endregion ReportFileNameLayout

    #region ReportFileNameLayout

    [AddHeader(ContentType = MimeTypes.Json)]
    private object Get(WatermarkGetRequest request)
    {
        // Watermarks reuse the ReportFileNameLayout key and its response type, so a watermark is
        // read as a file-name-layout record.
        return GetCustomRequest<WatermarkGetRequest, ReportFileNameLayoutGetResponse>(request, nameof(ReportFileNameLayout));
    }

    #endregion ReportFileNameLayout

    #region ReportSetup

    [AddHeader(ContentType = MimeTypes.Json)]
    private object Get(WatermarkSetupGetRequest request)
    {
        // Watermark setups are read through the ReportSetup key, the same one the report setup
        // handlers use.
        return GetCustomRequest<WatermarkSetupGetRequest, WatermarkSetupGetResponse>(request, nameof(ReportSetup));
    }

    #endregion ReportSetup

    #endregion Watermarks

    #endregion Get

    #region Delete

    #region Reports

    #region ReportFileNameLayout

    private object Delete(ReportFileNameLayoutDeleteRequest request)
    {
        return DeleteCustomRequest<ReportFileNameLayoutDeleteRequest, ReportFileNameLayoutDeleteResponse>(request, nameof(ReportFileNameLayout));
    }

    #endregion ReportFileNameLayout

    #region ReportSetup

    private object Delete(ReportSetupDeleteRequest request)
    {
        CheckScope(Scopes.Delete_Reports);

        // Both bounds are inclusive, so From, To and every Id between them are refused before any
        // row is touched.
        if (request.Id >= ReportSetupIds.Watermark_Id_FixedRange.From && request.Id <= ReportSetupIds.Watermark_Id_FixedRange.To)
        {
            throw new WorkBookServerException("Cannot delete system report setup.");
        }

        // ReportId is read here, ahead of both deletes below, so the finance-posting check inside
        // call still has it. An Id of zero or less gives 0 without querying.
        var reportId = request.Id > 0 ? LanguageMapping.ToInt<ReportSetup>(Db.Scalar<ReportSetup>(x => x.Id == request.Id).ReportId.ToString(), true) : 0;

        // The helper's response is discarded; the handler returns null once the dependent rows are
        // gone.
        DeleteCustomRequest<ReportSetupDeleteRequest, ReportSetupDeleteResponse>(request, nameof(ReportSetup));

        // Removes rows children-first: finance posting data (only for the finance posting report),
        // then group details, then groups, then the setup row itself.
        async Task call()
        {
            if (reportId == ReportIds.Id_FinancePosting)
            {
                var sql = Db.From<FinancePostingReportSetupData>();
                sql.Where(x => x.ReportSetupId == request.Id);
                await Db.DeleteAsync(sql);
            }

            SqlExpression<ReportSetupGroup> reportSetupGroupsQuery = Db.From<ReportSetupGroup>();
            reportSetupGroupsQuery.Where(x => x.ReportingSetupId == request.Id);
            // The select runs on a clone, which leaves the original expression untouched for the
            // group delete further down.
            SqlExpression<ReportSetupGroup> reportSetupGroupsQuery2 = reportSetupGroupsQuery.Clone();
            var reportSetups = await Db.SelectAsync(reportSetupGroupsQuery2);

            // When the setup has no groups, the detail delete is skipped, so the IN list is never
            // built from an empty Id array.
            if (reportSetups.Count > 0)
            {
                var reportDetailQuery = Db.From<ReportSetupGroupDetail>();
                reportDetailQuery = reportDetailQuery.WBIn(x => x.GroupId, reportSetups.Select(x => x.Id).ToArray());

                await Db.ParameterizeDeleteAsync(reportDetailQuery, false);
            }

            // Groups are deleted only after their details, because the details reference them by
            // GroupId.
            await Db.DeleteAsync(reportSetupGroupsQuery);

            var sql1 = Db.From<ReportSetup>();
            sql1.Where(x => x.Id == request.Id);
            await Db.DeleteAsync(sql1);
        }

        // Task.Run followed by Wait blocks the request thread until every delete in call has
        // completed.
        var resultTask = Task.Run(call);
        resultTask.Wait();
        if (resultTask.Exception != null)
        {
            throw resultTask.Exception;
        }

        // The caller gets null whether or not any rows matched.
        return null;
    }

    #endregion ReportSetup

    #endregion Reports

    #region Watermarks

    #region ReportFileNameLayout

    private object Delete(WatermarkDeleteRequest request)
    {
        // Watermark deletes go through the ReportFileNameLayout key and reuse the report response
        // type.
        return DeleteCustomRequest<WatermarkDeleteRequest, ReportFileNameLayoutDeleteResponse>(request, nameof(ReportFileNameLayout));
    }

    #endregion ReportFileNameLayout

    #region ReportSetup

    private object Delete(WatermarkSetupDeleteRequest request)
    {
        // Watermark setup deletes use the ReportSetup key, so they bypass the scope check and the
        // fixed-range guard of the report setup delete.
        return DeleteCustomRequest<WatermarkSetupDeleteRequest, ReportSetupDeleteResponse>(request, nameof(ReportSetup));
    }

    #endregion ReportSetup

    #endregion Watermarks

    #endregion Delete

    #region Patch

    #region Reports

    #region ReportDefaultLayout

    private object Patch(ReportDefaultLayoutPatchRequest request)
    {
        // The stored layout is loaded first so the option changes apply to its current
        // OptionIdPart value.
        var patchObject = Db.LoadSingleById<ReportDefaultLayouts>(request.Id);

        // A null OptionIdParts leaves OptionIdPart as loaded and only passes the object on to the
        // patch helper.
        if (request.OptionIdParts != null)
        {
            for (int i = 0; i < request.OptionIdParts.Length; i++)
            {
                // Each WBUpdate call takes the previous result, so entries apply in array order.
                // Entries a then b produce WBUpdate(WBUpdate(original, a), b).
                patchObject.OptionIdPart = IdParts.WBUpdate(patchObject.OptionIdPart, request.OptionIdParts[i].Id, request.OptionIdParts[i].PartOption);
            }
        }

        return PatchCustomRequest<ReportDefaultLayoutPatchRequest, ReportDefaultLayoutPatchResponse>(request, patchObject, nameof(ReportDefaultLayout));
    }

    #endregion ReportDefaultLayout

    #region ReportFileNameLayout

    private object Patch(ReportFileNameLayoutPatchRequest request)
    {
        var patchObject = Db.LoadSingleById<ReportFileNameLayout>(request.Id);

        // Only one option is changed here, taken from request.OptionId and request.PartOption.
        patchObject.OptionsIdPart = IdParts.WBUpdate(patchObject.OptionsIdPart, request.OptionId, request.PartOption);

        return PatchCustomRequest<ReportFileNameLayoutPatchRequest, ReportFileNameLayoutPatchResponse>(request, patchObject, nameof(ReportFileNameLayout));
    }

    #endregion ReportFileNameLayout

    #endregion Reports

    #region Watermarks

    #region ReportFileNameLayout

    private object Patch(WatermarkDefaultLayoutPatchRequest request)
    {
        // Watermark layouts load the ReportDefaultLayouts table, the same one the report handler
        // uses.
        var patchObject = Db.LoadSingleById<ReportDefaultLayouts>(request.Id);

        if (request.OptionIdParts != null)
        {
            for (int i = 0; i < request.OptionIdParts.Length; i++)
            {
                // The same in-order folding applies as in the report layout patch, each entry
                // working on the previous entry's output.
                patchObject.OptionIdPart = IdParts.WBUpdate(patchObject.OptionIdPart, request.OptionIdParts[i].Id, request.OptionIdParts[i].PartOption);
            }
        }

        return PatchCustomRequest<WatermarkDefaultLayoutPatchRequest, WatermarkDefaultLayoutPatchResponse>(request, patchObject, nameof(ReportDefaultLayout));
    }

    #endregion ReportFileNameLayout

    #region ReportFileNameLayout

    private object Patch(WatermarkPatchRequest request)
    {
        var patchObject = Db.LoadSingleById<ReportFileNameLayout>(request.Id);

        // The single option update mirrors the report file-name layout patch, on the same
        // ReportFileNameLayout table.
        patchObject.OptionsIdPart = IdParts.WBUpdate(patchObject.OptionsIdPart, request.OptionId, request.PartOption);

        return PatchCustomRequest<WatermarkPatchRequest, WatermarkPatchResponse>(request, patchObject, nameof(ReportFileNameLayout));
    }

    #endregion ReportFileNameLayout

    #endregion Watermarks

    #endregion Patch

    #region Post/Put

    #region Reports

    #region ReportDefaultLayout

    private object Post(ReportDefaultLayoutImageFileRequest request)
    {
        // The image file is posted under the ReportDefaultLayout key.
        return PostCustomRequest<ReportDefaultLayoutImageFilePostRequest, ReportDefaultLayoutImageFilePostResponse>(request, nameof(ReportDefaultLayout));
    }

    #endregion ReportDefaultLayout

    #region ReportFileNameLayout

    private object Post(ReportFileNameLayoutPostRequest request)
    {
        return PostCustomRequest<ReportFileNameLayoutPostRequest, ReportFileNameLayoutPostResponse>(request, nameof(ReportFileNameLayout));
    }

    #endregion ReportFileNameLayout

    #region ReportSetup

    private object Post(ReportSetupDuplicateRequest request)
    {
        // The Insert_Reports scope is required before the template row is even loaded.
        CheckScope(Scopes.Insert_Reports);

        var template = LoadSingleById<ReportSetup>(request.Id);

        // A finance posting setup is copied only when ConfirmUpdateLedger is exactly true; null or
        // false returns the exception object as the response instead of throwing it.
        if (template.ReportId == ReportIds.Id_FinancePosting && request.ConfirmUpdateLedger != true)
        {
            return new WorkBookHttpException("Lines refer to a ledger. Cannot copy to other ledgers.");
        }

        void DuplicateReportSetup()
        {
            async Task call()
            {
                // selectIdentity makes InsertAsync return the new row's identity. When
                // request.Title is empty, a template titled "Balance" becomes "Balance Copy".
                int? newId = Convert.ToInt32(await Db.InsertAsync(new ReportSetup
                {
                    ReportId = template.ReportId,
                    CompanyId = template.CompanyId,
                    Title = !string.IsNullOrEmpty(request.Title) ? request.Title : $"{ template.Title } Copy",
                    UpdateResourceId = UserSession.UserId,
                    UpdateDate = DateTime.UtcNow,
                    UpdateType = UpdateTypes.Insert
                }, selectIdentity: true));

                if (newId is null)
                {
                    throw new WorkBookServerException("NewId is null");
                }

                // Copy FinancePostingReportSetupData

                // Query, not single model
                SqlExpression<FinancePostingReportSetupData> sqlFinancePostingReportSetupData = Db.From<FinancePostingReportSetupData>();
                // The finance posting rows of the source setup are loaded here but inserted only
                // after the groups, with ReportSetupId re-pointed in memory.
                sqlFinancePostingReportSetupData.Where(x => x.ReportSetupId == request.Id);
                var resultFinancePostingReportSetupData = await Db.SelectAsync(sqlFinancePostingReportSetupData);
                foreach (var i in resultFinancePostingReportSetupData)
                {
                    i.ReportSetupId = newId.Value;
                }

                SqlExpression<ReportSetupGroup> sql = Db.From<ReportSetupGroup>();
                sql.Where(x => x.ReportingSetupId == request.Id);

                var result = await Db.SelectAsync(sql);

                // Maps each source group Id to its copy's new identity. For example, group 10
                // copied as row 57 gives lookup[10] = 57.
                var lookup = new Dictionary<int, int>();

                foreach (var i in result)
                {
                    i.ReportingSetupId = newId.Value;
                    // i.Id is read as the key before the insert runs. Each group is inserted and
                    // awaited one at a time so that every new identity is captured.
                    lookup.Add(i.Id, Convert.ToInt32(await Db.InsertAsync(i, selectIdentity: true)));
                }

                // Wait since the db does not allow multiple data readers open at the same time (and to make sure that we have the report setup id's)
                await Db.InsertAllAsync(resultFinancePostingReportSetupData);

                SqlExpression<ReportSetupGroupDetail> sql2 = Db.From<ReportSetupGroupDetail>();

                // Details are selected by the source groups' Ids, which are the same values used
                // as keys in lookup.
                sql2 = sql2.WBIn(x => x.GroupId, result.Select(x => x.Id).ToArray());

                var sql2Result = await Db.SelectAsync(sql2);

                // Only details whose GroupId has a lookup entry are re-pointed; any other detail
                // keeps its GroupId.
                foreach (var i in sql2Result.Where(x => lookup.Keys.Contains(x.GroupId)))
                {
                    i.GroupId = lookup[i.GroupId];
                }

                // The details are inserted last, once every copied group they point to exists.
                await Db.InsertAllAsync(sql2Result);
            }

            // The copy blocks the request thread through the same Task.Run and Wait pattern used
            // by the delete.
            var resultTask = Task.Run(call);
            resultTask.Wait();
            if (resultTask.Exception != null)
            {
                throw resultTask.Exception;
            }
        }

        DuplicateReportSetup();

        // An empty response signals success; the new setup's Id is not returned to the caller.
        return new ReportSetupDuplicateResponse();
    }

    private object Post(ReportSetupPostRequest request)
    {
        CheckScope(Scopes.Insert_Reports);

        // The Insert_Reports scope is checked before the generic insert.
        return PostCustomRequest<ReportSetupPostRequest, ReportSetupPostResponse>(request, nameof(ReportSetup));
    }

    private object Put(ReportSetupPutRequest request)
    {
        CheckScope(Scopes.Update_Reports);

        // The setup is saved first, and the inspection and caching steps below follow it.
        var updateResponse = (ReportSetupPutResponse)PutCustomRequest<ReportSetupPutRequest, ReportSetupPutResponse>(request, nameof(ReportSetup));

        // request.ReportId selects the ReportResource whose Resource text holds the type name to
        // resolve.
        var report = LoadSingleById<ReportResource>(request.ReportId);

        // The resolved instance is cast to Report, so the named type must derive from Report.
        var resource = (Report)Resolver.Resolve(Type.GetType(report.Resource));

        async Task call()
        {
            // InspectHardcodedRowsAndColumns receives the shared connection and the setup Id that
            // was just updated.
            await resource.InspectHardcodedRowsAndColumns(Db, request.Id);
        }

        var resultTask = Task.Run(call);

        resultTask.Wait();

        if (resultTask.Exception != null)
        {
            throw resultTask.Exception;
        }

        // The setup is cached only when the update response carries a positive Id.
        if (updateResponse.Id > 0)
        {
            CacheReportSetup(updateResponse.Id);
        }

        return updateResponse;
    }

    #endregion ReportSetup

    #endregion Reports

    #region Watermarks

    #region ReportDefaultLayout

    private object Post(WatermarkDefaultLayoutCustomGraphicsRequest request)
    {
        // Custom graphics are posted under the ReportDefaultLayout key, the one the watermark
        // layout read also uses.
        return PostCustomRequest<WatermarkDefaultLayoutCustomGraphicsPostRequest, WatermarkDefaultLayoutCustomGraphicsPostResponse>(request, nameof(ReportDefaultLayout));
    }

    private object Post(WatermarkDefaultLayoutImageFileRequest request)
    {
        // The image file is stored under the ReportDefaultLayout key.
        return PostCustomRequest<WatermarkDefaultLayoutImageFilePostRequest, WatermarkDefaultLayoutImageFilePostResponse>(request, nameof(ReportDefaultLayout));
    }

    #endregion ReportDefaultLayout

    #region ReportFileNameLayout

    private object Post(WatermarkPostRequest request)
    {
        // Watermarks are inserted through the ReportFileNameLayout key and return the report
        // file-name response type.
        return PostCustomRequest<WatermarkPostRequest, ReportFileNameLayoutPostResponse>(request, nameof(ReportFileNameLayout));
    }

    #endregion ReportFileNameLayout

    #region ReportSetup

    private object Post(WatermarkSetupPostRequest request)
    {
        // Watermark setups are inserted under the ReportSetup key.
        return PostCustomRequest<WatermarkSetupPostRequest, WatermarkSetupPostResponse>(request, nameof(ReportSetup));
    }

    private object Put(WatermarkSetupPutRequest request)
    {
        // Unlike the report setup put, there is no scope check and no inspection step here; only
        // the save and the cache refresh run.
        var updateResponse = (WatermarkSetupPutResponse)PutCustomRequest<WatermarkSetupPutRequest, WatermarkSetupPutResponse>(request, nameof(ReportSetup));

        if (updateResponse.Id > 0)
        {
            // The watermark cache is refreshed only for a positive Id, mirroring CacheReportSetup
            // in the report setup put.
            CacheWatermarkSetup(updateResponse.Id);
        }

        return updateResponse;
    }

    #endregion ReportFileNameLayout

    #endregion Watermarks

    #endregion Post/Put
}
