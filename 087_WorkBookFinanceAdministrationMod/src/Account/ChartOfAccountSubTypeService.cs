/*
 * Exposes finance-role REST endpoints for chart-of-account sub types and hands each request to one
 * FinanceAccountSubTypeService built in the constructor. Each handler turns the request into an
 * id, filter or command, awaits the logic service, and unwraps the result with GetValue and the
 * inherited message provider. Read handlers return either full ChartOfAccountSubType DTOs made by
 * ConvertToDto or only the matching ids. Insert, patch, populate and delete return generic
 * response wrappers.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account.ChartOfAccountSubTypeRequests;
using WorkBook.FinanceAdministration.Logic.FinanceAccount.SubType;
using WorkBook.FinanceAdministration.Logic.FinanceAccount.SubType.Commands;
using WorkBook.FinanceAdministration.Logic.Converting;
using WorkBook.FinanceAdministration.Logic.Shared;
// FinanceRepositoriesContainer stands under FennoRel.FinanceAdministration.Logic.Shared.
using FennoRel.FinanceAdministration.Logic.Shared;
using WorkBook.FinanceAdministration.Module.Extensions;
using WorkBook.RestEngine;

namespace WorkBook.FinanceAdministration.Module.Services.Account;

[Authenticate]
[RequiredRole(Roles.Finance)]
public class ChartOfAccountSubTypeService : WorkBookService
{
    /// <summary>
    /// Post compares this against result.MessageExceptionId so that this one error from populating
    /// predefined sub types is reported as success rather than unwrapped.
    /// </summary>
    private const int CannotInsertMissingPredefinedSubTypesMessageId = 67452;

    private FinanceAccountSubTypeService FinanceAccountSubTypeService { get; }

    public ChartOfAccountSubTypeService()
    {
        var financeRepositoriesContainer = new FinanceRepositoriesContainer(_dbConnector, _workbookResolver);
        // The logic service gets a repositories container built from the inherited connector and
        // resolver, plus the session, notifier and settings-access helpers, and every handler
        // below goes through it.
        FinanceAccountSubTypeService = new FinanceAccountSubTypeService(financeRepositoriesContainer, _userSessionProvider, _notifier, _settingsAccessChecker);
    }

    public async Task<GenericBoolResponse> Get(ChartOfAccountSubTypeExistRequest request)
    {
        var result = await FinanceAccountSubTypeService.ExistFinanceAccountSubTypeInCompany(request.FinanceAccountSubTypeId, request.CompanyId);

        return new GenericBoolResponse { Value = result, Success = true };
    }

    public async Task<ChartOfAccountSubType> Get(ChartOfAccountSubTypeRequest request)
    {
        var result = await FinanceAccountSubTypeService.GetFinanceAccountSubTypeById(request.Id);

        return ConvertToDto(result.GetValue(_messageProvider));
    }

    public async Task<List<ChartOfAccountSubType>> Get(ChartOfAccountSubTypeRequest[] requests)
    {
        // The requested ids are gathered with ToWBHashSet and fetched in one batch, so the
        // returned list follows what the service finds and not the number or order of requests.
        var subTypeIds = requests.Select(x => x.Id).ToWBHashSet();

        var result = await FinanceAccountSubTypeService.GetFinanceAccountSubTypesByIds(subTypeIds);

        return result.GetValue(_messageProvider).Select(ConvertToDto).ToList();
    }

    public async Task<List<int>> Get(ChartOfAccountSubTypesFilterByParentAccountTypeRequest request)
    {
        var result = await FinanceAccountSubTypeService.GetFinanceAccountSubTypesForParentAccountType(request.CompanyId, request.ParentAccountType);

        // Only the ids of the matching sub types are returned, not full DTOs.
        return result.GetValue(_messageProvider).Select(x => x.Id).ToList();
    }

    public async Task<List<int>> Get(ChartOfAccountSubTypesFilterByCompanyRequest request)
    {
        var result = await FinanceAccountSubTypeService.GetFinanceAccountSubTypesForCompany(request.CompanyId);

        return result.GetValue(_messageProvider).Select(x => x.Id).ToList();
    }

    public async Task<GenericIntResponse> Put(ChartOfAccountSubTypeInsertRequest request)
    {
        var command = new FinanceAccountSubTypeInsertCommand(
            request.CompanyId,
            request.Name,
            request.ParentAccountType);

        var result = await FinanceAccountSubTypeService.InsertFinanceAccountSubType(command);

        // Value is the int that the insert result unwraps to.
        return new GenericIntResponse { Value = result.GetValue(_messageProvider), Success = true };
    }

    public async Task<ChartOfAccountSubType> Patch(ChartOfAccountSubTypePatchRequest request)
    {
        // The command is first filled from the patch, then told which properties the patch
        // supplied, so fields the patch left out can be told apart from fields it set.
        var command = new FinanceAccountSubTypeUpdateCommand().PopulateWithPatch(request.Patch);
        command.PopulateUpdatedProperties(request.Patch);

        var result = await FinanceAccountSubTypeService.UpdateFinanceAccountSubTypeWithCommand(command);

        return ConvertToDto(result.GetValue(_messageProvider));
    }

    public async Task<GenericVoidResponse> Post(ChartOfAccountSubTypePopulatePredefinedSubTypesRequest request)
    {
        var result = await FinanceAccountSubTypeService.PopulateMissingPredefinedTypesForCompany(request.CompanyId);

        // An error carrying that message id returns Success true without calling GetValue, while
        // any other outcome is unwrapped and its bool becomes Success.
        if (result.IsError && result.MessageExceptionId == CannotInsertMissingPredefinedSubTypesMessageId)
        {
            return new GenericVoidResponse { Success = true };
        }

        return new GenericVoidResponse { Success = result.GetValue(_messageProvider) };
    }

    public async Task<GenericBoolResponse> Delete(ChartOfAccountSubTypeDeleteRequest request)
    {
        var result = await FinanceAccountSubTypeService.DeleteFinanceAccountSubType(new FinanceAccountSubTypeDeleteCommand(request.Id));

        // Success is set to true here, and the unwrapped delete result goes into Value.
        return new GenericBoolResponse { Success = true, Value = result.GetValue(_messageProvider) };
    }
    
    /// <summary>
    /// Copies the four exposed fields, casting ParentAccountType to its int value for the DTO.
    /// </summary>
    private static ChartOfAccountSubType ConvertToDto(FinanceAccountSubType financeAccountSubType)
    {
        return new ChartOfAccountSubType
        {
            Id = financeAccountSubType.Id,
            Name = financeAccountSubType.Name,
            ParentAccountType = (int)financeAccountSubType.ParentAccountType,
            IsPredefined = financeAccountSubType.IsPredefined,
        };
    }
}
