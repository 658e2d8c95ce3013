/*
 * Applies a partial update to a currency revaluation. It refuses records already in a journal or
 * past status 10, and checks finance access for the original company and any new company. Only the
 * fields or field pairs that changed are re-validated, and open revaluations are checked against
 * the merged record before the patch is executed.
 */
using System;
using System.Data.Common;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.Host;
using ServiceStack.OrmLite;
using ServiceStack.OrmLite.SqlServer.Data;
using WorkBook.Core.Logic.Repositories.Core;
using WorkBook.Core.Logic.Repositories.Core.Interfaces;
using WorkBook.Core.Logic.Repositories.Core.QueryDependingOnRights;
using WorkBook.License.Shared;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Validation;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Responses.Core;

namespace WorkBook.Core.Module.Services;

public partial class CurrencyService : WorkBookService
{
    #region Patch currency-revaluation

    public async Task<CurrencyRevaluation> Patch(CurrencyRevaluationsPatchRequest request)
    {
        var patch = await this.PatchObject(_userSessionProvider, request.Patch);

        patch.CheckForAllowedChanges(x => new { x.AccountGroupId, x.CompanyId, x.CurrencyId, x.Date, x.ReportingGroupId, x.TypeId });

        await CheckAccessToFinance(patch.Original.CompanyId, true);

        // Either condition alone blocks the patch: a record with journal 0 and status 10 passes,
        // while status 11 is refused even without a journal number.
        if (patch.Original.JournalNumber != 0 || patch.Original.StatusId > 10)
        {
            throw MessageException(MessageEnum.RevaluationItemWithJournalCantbeacceptedorchanged);
        }

        if (patch.Changed(x => x.CompanyId))
        {
            var company = await Db.SingleByIdAsync<Company>(patch.Current.CompanyId);
            if (company == null)
            {
                throw new WorkBookServerException("Company does not exist");
            }

            // Access was already checked for the original company, so moving a record needs
            // finance rights in both the old and the new company.
            await CheckAccessToFinance(patch.Current.CompanyId, true);
        }

        if (patch.Changed(x => x.Date))
        {
            SqlParametersValidator.ValidateDateTime(patch.Current.Date, nameof(patch.Current.Date));
        }

        // The account group is validated against the current company, so a company change alone
        // rechecks the unchanged group too.
        if (patch.AnyChanged(x => new { x.AccountGroupId, x.CompanyId }))
        {
            await checkRevaluationAccountingGroup(patch.Current.CompanyId, patch.Current.AccountGroupId);
        }

        if (patch.AnyChanged(x => new { x.ReportingGroupId, x.CompanyId }))
        {
            await checkRevaluationReportingGroupId(patch.Current.CompanyId, patch.Current.ReportingGroupId);
        }

        if (patch.Changed(x => x.CurrencyId))
        {
            await checkRevaluationCurrencyId(patch.Current.CurrencyId);
        }

        if (patch.Changed(x => x.TypeId))
        {
            checkRevaluationTypeId(patch.Current.TypeId);
        }

        // This runs on every patch, even one that changes no checked field, and it uses the merged
        // record.
        await checkOpenCurrencyRevaluations(patch.Current);

        return await patch.Execute();
    }

    #endregion
}
