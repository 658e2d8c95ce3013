using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
// using WorkBook.FinanceAdministration.DataAccess.Repositories.CreditorAccount; (namespace held by no part)
// using WorkBook.FinanceAdministration.DataAccess.Repositories.CreditorAccountGroup; (namespace held by no part)
// using WorkBook.FinanceAdministration.Module.Repositories.CreditorAccount; (namespace held by no part)
// using WorkBook.FinanceAdministration.Module.Repositories.CreditorAccountGroup; (namespace held by no part)
// using WorkBook.PersonalExpense.BusinessModel.CostEntries.MileageEntry.Validation; (namespace held by no part)
// using WorkBook.PersonalExpense.DataAccess.Extensions; (namespace held by no part)
// using WorkBook.PersonalExpense.DataAccess.Repositories.CostEntries.MileageEntry; (namespace held by no part)
// using WorkBook.PersonalExpense.Module.Repositories.CostEntries.MileageEntry; (namespace held by no part)
// using WorkBook.Resources.Module.Extensions; (namespace held by no part)
using WorkBook.RestEngine;
// using WorkBook.RestEngine.Shared.Enums; (namespace held by no part)
// using WorkBook.Shared.Constants.Enums; (namespace held by no part)
using WorkBook.Shared.DataAccess;
// using WorkBook.Shared.DataAccess.Exceptions; (namespace held by no part)
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel;
// using WorkBook.Shared.ServiceModel.DTO.Company; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Country; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
// using WorkBook.Shared.ServiceModel.DTO.Financials.Creditors; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Organisational.Employee; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.MileageEntry;
using WorkBook.Shared.ServiceModel.DTO.Settings;
// using WorkBook.Shared.ServiceModel.Requests.Common; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.MileageEntry;
// using WorkBook.Shared.ServiceModel.Responses.Common; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.PersonalExpense.CostEntries.MileageEntry; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.Validation; (namespace held by no part)

namespace WorkBook.PersonalExpense.Module.Services.CostEntries;

[Authenticate]
public partial class MileageEntryService : WorkBookService
{
    #region Rate Value

    public async Task<MileageRateSimple> Get(MileageTypeSimpleRequest request) => await Db.SingleAsync<MileageRateSimple>(x => x.Id == request.Id);

    #endregion

    #region Creditor Service

    public async Task<List<FinancialPartner>> Get(MileageCreditorsRequest request)
    {
        if (request.CompanyId == null)
            request.CompanyId = UserSession.CompanyId;

        var query = Db.From<FinancialPartner>()
            .Join<EmployeeCreditorAccount>((x, y) => x.Id == y.ArpAccId)
            .Where<EmployeeCreditorAccount>(x => x.EmployeeId ==
                                                 request.EmployeeId.GetValueOrDefault(UserSession.UserId)
                                                 && x.UseMileage)
            .Where<FinancialPartner>(x => x.CompanyId == request.CompanyId);

        return await Db.SelectAsync(query);
    }

    #endregion

    #region DriveLocation Service

    public async Task<List<MileageDriveLocationDTO>> Get(MileageDriveLocationsRequest request)
    {
        var query = Db.From<MileageDriveLocationDTO>();

        if (request.Active)
            query.Where(x => x.LocActive);

        query.OrderBy(x => x.Description);

        return await Db.SelectAsync(query);
    }

    public async Task<List<MileageDriveLocationDTO>> Get(MileageDriveLocationRequest[] requests)
    {
        var query = Db.From<MileageDriveLocationDTO>();
        query.WBIn(x => x.Id, requests.Select(x => x.Id));

        return await Db.WBSelectAsync(query);
    }

    #endregion

    #region DriveLocationVisualization Service

    public async Task<List<DriveLocationCombinationsVisualization>> Get(MileageDriveLocationsCombinationsRequest request)
    {
        var query = Db.From<DriveLocationCombinationsVisualization>();
        return await Db.SelectAsync(query);
    }

    public async Task<DriveLocationCombinationsVisualization> Get(MileageDriveLocationsCombinationRequest request) =>
        await Db.SingleAsync<DriveLocationCombinationsVisualization>(x => x.Id == request.Id);

    #endregion

    #region Employee Address Service

    public async Task<MileageEmployeeAdressesDTO> Get(MileageEmployeeAdressesRequest request) =>
        await Db.SingleAsync<MileageEmployeeAdressesDTO>(x => x.EmployeeId == request.EmpId);

    #endregion

    #region Approver

    public async Task<MileageApprover> Get(MileageApproverRequest request)
    {
        var query = Db.From<MileageApprover>();
        query.Join<MileageApprover, EmployeeDTO>((x, y) => x.ApproverId == y.Id);
        if (request.EmpId.HasValue)
            query.Where(x => x.EmployeeId == request.EmpId);
        query.Where<MileageApprover>(x => x.CompanyId == UserSession.CompanyId);


        return await Db.SingleAsync<MileageApprover>(query);
    }

    #endregion
}
