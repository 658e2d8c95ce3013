/*
 * Reads and deletes general file exports and the detail rows linked to them through
 * GenerelFileExportId, and runs stored procedures by record id. Single-id methods query the
 * database directly, while the array and id-list overloads fan out to them or to a bulk id lookup.
 * Visualizations pair an export with its details by calling the details query with the export's
 * id. Export batch deletes run one by one outside a transaction, whereas detail batch deletes run
 * inside one. The procedure run first loads the procedure record by id, then executes it by name
 * with the company id.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Extensions;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Export;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Export;

namespace WorkBook.GeneralExport.Module.Services;

/// <summary>
/// Every method in the class requires the caller to hold the "Agent" role.
/// </summary>
[RequiredRole("Agent")]
public class GeneralExportService : WorkBookService
{
    #region GeneralFileExport

    public async Task<GeneralFileExport> Get(GeneralFileExportRequest request)
    {
        var nmi = await Db.SingleByIdAsync<GeneralFileExport>(request.Id);
        return nmi;
    }

    public async Task<bool> Delete(GeneralFileExportRequest request)
    {
        // Returns true whether or not a row with that id existed.
        await Db.DeleteByIdAsync<GeneralFileExport>(request.Id);
        return true;
    }
    /// <summary>
    /// A null array is refused up front. Each id is then deleted by its own call with no
    /// transaction around them, so a failure midway leaves the earlier deletes in place.
    /// </summary>
    public async Task<bool> Delete(GeneralFileExportRequest[] requests)
    {
        if (requests == null)
            throw new WorkBookServerException("Request");
        foreach (var request in requests)
            await Delete(request);
        return true;
    }

    public async Task<bool> Delete(GeneralFileExportsDeleteRequest request)
    {
        if (request == null)
            throw new WorkBookServerException("Request");

        // An empty id list is refused rather than treated as a no-op.
        if (request.ExportIds.Count == 0)
            throw new WorkBookServerException("No export ids");
        return await Delete(request.ExportIds.Select(x => new GeneralFileExportRequest { Id = x }).ToArray());
    }

    public async Task<List<GeneralFileExport>> Get(GeneralFileExportRequest[] requests)
    {
        // Null and empty arrays return an empty list without touching the database.
        if (requests == null)
            return [];

        if (requests.Length == 0)
            return [];
        return await Db.WBSelectByIdsAsync<GeneralFileExport>(requests.Select(x => x.Id));
    }


    public async Task<List<GeneralFileExport>> Get(GeneralFileExportsRequest request)
    {
        var terms = await Db.SelectAsync<GeneralFileExport>();

        return terms;
    }

    public async Task<GeneralFileExportVisualization> Get(GeneralFileExportVisualizationRequest request)
    {
        var exp = await Get(new GeneralFileExportRequest { Id = request.Id });

        // A missing export is reported with the FailedToGetExport message from GetMessage instead
        // of returning null.
        if (exp == null)
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.FailedToGetExport),
                                     MessageEnum.FailedToGetExport);
        }

        // ConvertTo copies the matching properties onto the visualization, and the details are
        // then filled in by the export's id.
        var visualiation = exp.ConvertTo<GeneralFileExportVisualization>();

        visualiation.Details = await Get(new GeneralFileExportDetailsRequest { ExportId = visualiation.Id });

        return visualiation;
    }

    public async Task<List<GeneralFileExportVisualization>> Get(GeneralFileExportVisualizationRequest[] requests)
    {
        var exports = await Db.WBSelectByIdsAsync<GeneralFileExport>(requests.Select(x => x.Id));

        if (exports == null || exports.Count == 0)
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.FailedToGetExports),
                                     MessageEnum.FailedToGetExports);
        }

        return await exports.SelectAsync(async x =>
        {
            // Unlike the single-export visualization, only Id, ExportName and Filename are copied
            // here before the details are attached.
            var GeneralFileExportVisualization = new GeneralFileExportVisualization
            {
                Id = x.Id,
                ExportName = x.ExportName,
                Filename = x.Filename
            };

            GeneralFileExportVisualization.Details = await Get(new GeneralFileExportDetailsRequest { ExportId = x.Id });

            return GeneralFileExportVisualization;

        });

    }

    public async Task<List<GeneralFileExportVisualization>> Get(GeneralFileExportVisualizationsRequest request)
    {
        // Maps each id to a single visualization request and reuses the array overload, so that
        // overload's FailedToGetExports error applies here too.
        return await Get(request.ExportIds.Select(x => new GeneralFileExportVisualizationRequest { Id = x }).ToArray());
    }

    #endregion GeneralFileExport

    #region GeneralFileExportDetail

    public async Task<GeneralFileExportDetail> Get(GeneralFileExportDetailRequest request)
    {
        var detail = await Db.SingleByIdAsync<GeneralFileExportDetail>(request.Id);
        return detail;
    }

    public async Task<List<GeneralFileExportDetail>> Get(GeneralFileExportDetailRequest[] requests)
    {
        if (requests == null)
            return [];

        if (requests.Length == 0)
            return [];
        return await Db.WBSelectByIdsAsync<GeneralFileExportDetail>(requests.Select(x => x.Id));
    }

    public async Task<bool> Delete(GeneralFileExportDetailRequest request)
    {
        // Like the export delete, this returns true even when no detail row had the id.
        await Db.DeleteByIdAsync<GeneralFileExportDetail>(request.Id);
        return true;
    }

    public async Task<bool> Delete(GeneralFileExportDetailRequest[] requests)
    {
        if (requests == null)
            throw new WorkBookServerException("Request");
        // All the per-id deletes share one transaction from CreateTransactionAsync, unlike the
        // export batch delete.
        await CreateTransactionAsync(async () =>
        {
            foreach (var request in requests)
                await Delete(request);
        });
        return true;
    }

    public async Task<bool> Delete(GeneralFileExportDetailsDeleteRequest request)
    {
        if (request == null)
            throw new WorkBookServerException("Request");

        // An empty DetailIds list is refused, with the same message the export delete uses.
        if (request.DetailIds.Count == 0)
            throw new WorkBookServerException("No export ids");
        return await Delete(request.DetailIds.Select(x => new GeneralFileExportDetailRequest { Id = x }).ToArray());
    }

    public async Task<bool> Post(GeneralFileExportDetailsDeletePostRequest request)
    {
        // Routes a POST into the detail delete logic by resolving a delete request under the
        // DELETE method, then returns that result.
        return await ResolveAsync<bool>(new GeneralFileExportDetailsDeleteRequest { DetailIds = request.DetailIds }, HttpMethods.Delete);
    }

    public async Task<List<GeneralFileExportDetail>> Get(GeneralFileExportDetailsRequest request)
    {
        var exportDetailsExp = Db.From<GeneralFileExportDetail>();

        // With no ExportId, every detail row of every export is returned.
        if (request.ExportId is not null)
        {
            exportDetailsExp.Where(x => x.GenerelFileExportId == request.ExportId.Value);
        }

        var exports = await Db.SelectAsync(exportDetailsExp);
        return exports;
    }
    #endregion GeneralFileExportDetail


    #region AgentSetupStoredProcedure

    public async Task<AgentSetupStoredProcedure> Get(GeneralFileExportProcedureRequest request)
    {
        var sp = await Db.SingleByIdAsync<AgentSetupStoredProcedure>(request.Id);
        // A missing record throws instead of returning null, so callers such as the procedure run
        // can use the result directly.
        if (sp == null)
            throw new WorkBookServerException("Could not load stored procedure. Invalid id.");
        return sp;
    }

    [RequiredRole("Agent")]
    public async Task<List<int>> Get(GeneralFileExportRunProcedureRequest request)
    {
        var sp = await Get(new GeneralFileExportProcedureRequest { Id = request.Id });

        // SqlProc builds a stored-procedure command named by the loaded record, with CompanyId as
        // its one parameter typed as a nullable int. The using disposes the command when the
        // method ends.
        using var cmd = Db.SqlProc(sp.Name, new { CompanyId = (int?)request.CompanyId });

        // The first column of each result row becomes one int in the returned list.
        return await cmd.ConvertToListAsync<int>();
    }
    #endregion
}
