/*
 * Serves get, list, patch, delete and run operations on CurrencyImport records to authenticated
 * callers with role "2". Operations on a single record load it first and call CheckAccessToFinance
 * on its company when it has one, so records without a company skip that check. The list query
 * instead filters through EmployeeCompany rows, and running an import passes the id to the
 * ImpCurrencyAdd stored procedure.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Import;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Import;

namespace WorkBook.FinanceAdministration.Module.Services.Import;

[Authenticate]
[RequiredRole("2")]
public class CurrencyImportService : WorkBookService
{
    public async Task<CurrencyImport?> Get(CurrencyImportRequest request)
    {
        var data = await Db.SingleByIdAsync<CurrencyImport>(request.Id);

        if (data is not null)
        {
            if (data.CompanyId.HasValue)
                await CheckAccessToFinance(data.CompanyId.Value);
        }

        return data;
    }
    public async Task<List<CurrencyImport>> Get(CurrencyImportsRequest request)
    {
        // The inner join keeps only imports whose company grants the current user AllowFinance, so
        // imports with no CompanyId never appear.
        var q = Db.From<CurrencyImport>()
            .Join<EmployeeCompany>((x, y) => x.CompanyId == y.CompanyId && y.EmployeeId == UserSession.UserId && y.AllowFinance == true);
        if (request.CompanyId.HasValue)
            q.Where(x => x.CompanyId == request.CompanyId);
        var data = await Db.SelectAsync(q);

        return data;
    }
    public async Task<CurrencyImport?> Patch(CurrencyImportPatchRequest request)
    {
        var patchObject = await this.PatchObject<CurrencyImport>(_userSessionProvider, request.Patch);

        // The stored company and, if changed, the new one are both checked, so a record can't be
        // moved out of or into a company the caller lacks finance access to.
        if (patchObject.Original.CompanyId.HasValue)
            await CheckAccessToFinance(patchObject.Original.CompanyId.Value);
        if (patchObject.Changed(x => x.CompanyId))
        {
            if (patchObject.Current.CompanyId.HasValue)
                await CheckAccessToFinance(patchObject.Current.CompanyId.Value);
        }

        await patchObject.Execute(true);
        // The record is re-read after Execute so the caller gets the stored row.
        var query = await Db.SingleByIdAsync<CurrencyImport>(patchObject.Current.Id);
        return query;
    }
    public async Task<bool> Delete(CurrencyImportDeleteRequest request)
    {
        var data = await Db.SingleByIdAsync<CurrencyImport>(request.Id);
        if (data is not null)
        {
            if (data.CompanyId.HasValue)
                await CheckAccessToFinance(data.CompanyId.Value);
            await Db.DeleteByIdAsync<CurrencyImport>(request.Id);
            return true;
        }
        // Returns false only when no record has that id.
        return false;
    }
    public async Task<bool> Post(CurrencyImportRunRequest request)
    {
        var check = await Db.SingleByIdAsync<CurrencyImport>(request.ImportId);

        if (check is null)
            return false;

        if (check.CompanyId.HasValue)
            await CheckAccessToFinance(check.CompanyId.Value);

        // The result of the procedure is not inspected; true only means the import record existed
        // and access passed.
        using var command = Db.SqlProc("ImpCurrencyAdd", new
        {
            UserId = UserSession.UserId,
            InActive = true,
            Import = request.ImportId
        });

        await command.ExecuteNonQueryAsync();
        return true;
    }
}
