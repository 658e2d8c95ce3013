/*
 * Builds read-only views of how dimensions are set up on a finance account, resolving other
 * services in-process and joining their answers. The single view first loads the account, throws
 * if it is missing, and checks finance access for the account's company. It then loads the
 * account-dimension link, the dimension, the default option if one is set, and the method's enum
 * entry, and copies their names and ids into one visualization. The list view does the same
 * account and access check, then calls the single view once per dimension linked to the account.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.Dimension;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.Requests.Core.Helpers;
using WorkBook.Shared.ServiceModel.Requests.Dimension;
using WorkBook.RestEngine;

using ServiceStack;
using WorkBook.Shared.Constants;


namespace WorkBook.FinanceAdministration.Module.Services.Account;

[Authenticate]
[RequiredRole(Roles.Finance)]
internal class ChartOfAccountVisualizationService : WorkBookService
{
    public async Task<FinanceAccountDimensionVisualization> Get(ChartOfAccountDimensionVisualizationRequest request)
    {
        var fa = await ResolveAsync<FinanceAccount>(new FinanaceAccountRequest { Id = request.FinanceAccountId });

        if (fa == null)
        {
            throw new WorkBookMessageException("The finance account was not found");
        }

        // Access is checked against the account's company before any dimension data is fetched.
        await CheckAccessToFinance(fa.CompanyId);

        var fad = await ResolveAsync<FinanceAccountDimension>(new ChartOfAccountDimensionRequest { FinanceAccountId = request.FinanceAccountId, DimensionId = request.DimensionId });

        // Get name of dimension
        var dim = await ResolveAsync<Dimension>(new DimensionRequest { Id = request.DimensionId });

        // Get default dimension detail
        DimensionOption? dimOpt = null;
        // The option lookup only runs when the link has a default detail id, so dimOpt stays null
        // otherwise.
        if (fad.DefaultDimensionDetailId != null)
        {
            // The filter is sent with the POST verb, asking for just the one default detail id
            // within the dimension and the account's company.
            var dimOptResult = await ResolveAsync<List<DimensionOption>>(new DimensionOptionsFilterRequest
                                                                         {
                                                                             DimensionId = request.DimensionId,
                                                                             Ids = fad.DefaultDimensionDetailId == null ? null : [fad.DefaultDimensionDetailId.Value],
                                                                             CompanyId = fa.CompanyId,
                                                                         }, "POST");
            // SingleOrDefault yields null when no option matches and throws if more than one does.
            dimOpt = dimOptResult.SingleOrDefault();
        }

        // Get name of method
        var method = await ResolveAsync<wbEnum>(new WBEnumSingleRequest { Id = WBEnumsEnum.MethodDimension, Value = fad.Method });

        var result =  new FinanceAccountDimensionVisualization
                      {
                          DimensionNumber = dim.Id,
                          DimensionName = dim.Name,
                          FinanceAccountId = fa.Id,
                          MethodId = fad.Method,
                          MethodName = method.Description,
                          UpdateDate = fad.UpdateDate,
                          UpdateResourceId = fad.UpdateResourceId,
                          UpdateType = fad.UpdateType,
                      };

        // When no default option was found, the two default detail fields are left unset.
        if (dimOpt != null)
        {
            result.DefaultDimensionDetailId = dimOpt.Id;
            result.DefaultDimensionDetailValue = dimOpt.Name;
        }

        return result;
    }

    public async Task<List<FinanceAccountDimensionVisualization>> Get(ChartOfAccountDimensionsVisualizationRequest request)
    {
        var financeAccount = await ResolveAsync<FinanceAccount>(new FinanaceAccountRequest { Id = request.FinanceAccountId });

        if (financeAccount == null)
        {
            throw new WorkBookMessageException("The finance account was not found");
        }

        await CheckAccessToFinance(financeAccount.CompanyId);

        // The account and access are checked here first, so a missing account throws before any
        // dimension links are listed.
        var fadList = await ResolveAsync<List<FinanceAccountDimension>>(new ChartOfAccountDimensionsRequest { FinanceAccountId = request.FinanceAccountId });

        var fadVisList = new List<FinanceAccountDimensionVisualization>();
        // Each link is turned into a view one after another, in list order. For an account with
        // three linked dimensions, that means three calls to the single view, and each call loads
        // the account, checks access and does its own dimension, option and method lookups again.
        foreach (var fad in fadList)
        {
            // The link's DimensionNumber is passed as the DimensionId that the single view
            // expects.
            fadVisList.Add(await Get(new ChartOfAccountDimensionVisualizationRequest { FinanceAccountId = fad.FinanceAccountId, DimensionId = fad.DimensionNumber }));
        }

        return fadVisList;
    }
}
